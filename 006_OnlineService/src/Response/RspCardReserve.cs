namespace OnlineService.Response
{
    /// <summary>
    /// 保留卡号的响应
    /// </summary>
    public class RspCardReserve : BaseResponse
    {
    }
}
