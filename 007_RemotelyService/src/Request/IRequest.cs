namespace RemotelyService.Request
{
    /// <summary>
    /// 设备请求：Url 为 "Cn/Cmd"，Method 为 GET/POST，参数为请求本身
    /// </summary>
    public interface IRequest<T>
    {
        string Url { get; }
        string Method { get; }
        // 由 Url 推出（最后一个 '/' 前后），已是小写，赋值不保存
        string Cn { get => Url.Substring(0, Url.LastIndexOf('/') + 1).Trim('/').ToLower(); set { } }
        string Cmd { get => Url.Substring(Url.LastIndexOf('/') + 1).ToLower(); set { } }
        object Params => this;
    }
}
