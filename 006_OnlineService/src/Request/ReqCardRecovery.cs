/*
 * Restores a card, typed to RspCardRecovery through IRequest, sending the service name together
 * with xqId and cardNum.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 禁言卡恢复
    /// </summary>
    public class ReqCardRecovery : BaseRequest, IRequest<RspCardRecovery>
    {
        public string Service => "OnlineService.cardRecovery";
        public int xqId { get; set; }
        public string cardNum { get; set; }
    }
}
