/*
 * Looks up card information, typed to RspCardInfo, under the service name
 * OnlineService.getCardInfo; the caller fills in xqId, cardNum and getType.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 获取卡信息
    /// </summary>
    public class ReqCardInfo : BaseRequest, IRequest<RspCardInfo>
    {
        public string Service => "OnlineService.getCardInfo";
        public int xqId { get; set; }
        public string cardNum { get; set; }

        /// <summary>
        /// cardNumber-卡号，dtNumber-电梯权限号，hmNumber-禁言卡号
        /// </summary>
        public string getType { get; set; }
    }
}
