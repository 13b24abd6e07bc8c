/*
 * Fetches idle card numbers for the given xqId under the getIdleCards service name, typed to
 * RspGetCards.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 官方获取空闲卡号
    /// </summary>
    public class ReqGetCards : BaseRequest, IRequest<RspGetCards>
    {
        public string Service => "OnlineService.getIdleCards";
        /// <summary>
        /// 小区ID
        /// </summary>
        public int xqId { get; set; }
    }
}
