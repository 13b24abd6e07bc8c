namespace OnlineService.Response
{
    /// <summary>
    /// 删除指纹的响应数据
    /// </summary>
    public class RspDelZhiwen : BaseResponse
    {
    }
}
