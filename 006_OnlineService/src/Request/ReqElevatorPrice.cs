/*
 * Gets the elevator price for an xqId, typed to RspElevatorPrice; it implements IRequest directly
 * instead of deriving from BaseRequest, so it declares its own Method string.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 获取梯控价格
    /// </summary>
    public class ReqElevatorPrice : IRequest<RspElevatorPrice>
    {
        /// <summary>
        /// Leaves xqId at 0 until it is set.
        /// </summary>
        public ReqElevatorPrice()
        {
        }

        public ReqElevatorPrice(int XQID)
        {
            this.xqId = XQID;
        }

        public string Method => "POST JSON";

        public string Service => "OnlineService.getLtPrice";

        public int xqId { get; set; }
    }
}
