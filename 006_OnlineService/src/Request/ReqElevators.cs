/*
 * Lists elevators for one xqId; pass the id to the constructor or set xqId afterwards, since the
 * parameterless constructor leaves it at 0.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    public class ReqElevators : BaseRequest, IRequest<RspElevators>
    {
        public ReqElevators() {
        }
        public ReqElevators(int id)
        {
            this.xqId = id;
        }

        public string Service => "OnlineService.lifts";

        public int xqId { get; set; }
    }
}
