namespace OnlineService.Response
{
    /// <summary>
    /// 申请卡片的响应
    /// </summary>
    public class RspCardApply : BaseResponse
    {
    }
}
