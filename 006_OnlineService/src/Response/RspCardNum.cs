namespace OnlineService.Response
{
    /// <summary>
    /// 申请卡号的响应
    /// </summary>
    public class RspCardNum : BaseResponse
    {
    }
}
