namespace OnlineService.Response
{
    /// <summary>
    /// 添加指纹的响应
    /// </summary>
    public class RspAddZhiwen : BaseResponse
    {
    }
}
