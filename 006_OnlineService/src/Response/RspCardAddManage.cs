namespace OnlineService.Response
{
    /// <summary>
    /// 开卡管理的响应
    /// </summary>
    public class RspCardAddManage : BaseResponse
    {
    }
}
