namespace OnlineService.Response
{
    /// <summary>
    /// 开卡的响应
    /// </summary>
    public class RspCardAdd : BaseResponse
    {
    }
}
