/*
 * Reserves card numbers under the cardAllocation service name, typed to RspCardReserve, with xqId,
 * num and dt_number as inputs.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 保留卡号
    /// </summary>
    public class ReqCardReserve : BaseRequest,IRequest<RspCardReserve>
    {
        public string Service => "OnlineService.cardAllocation";
        public int xqId { get; set; }
        public int num { get; set; }
        public string dt_number { get; set; }
    }
}
