namespace OnlineService.Response
{
    /// <summary>
    /// 禁言卡恢复的响应
    /// </summary>
    public class RspCardRecovery : BaseResponse
    {
    }
}
