/*
 * Initializes a card by cardNum within an xqId under the cardInitialization service name, typed to
 * RspInitCard.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 卡片初始化
    /// </summary>
    public class ReqInitCard : BaseRequest, IRequest<RspInitCard>
    {
        public string Service => "OnlineService.cardInitialization";
        public int xqId { get; set; }
        public string cardNum { get; set; }
    }
}
