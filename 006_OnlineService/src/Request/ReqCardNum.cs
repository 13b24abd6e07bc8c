/*
 * Asks for a free card number, typed to RspCardNum; xqId and the string dtId are its only inputs.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 申请卡号
    /// </summary>
    public class ReqCardNum : BaseRequest, IRequest<RspCardNum>
    {
        public string Service => "OnlineService.getFreeCardNumber";
        public int xqId { get; set; }
        public string dtId { get; set; }   
    }
}
