/*
 * Asks for a port for an xqId, typed to RspGetPort.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    public class ReqGetPort : BaseRequest, IRequest<RspGetPort>
    {
        public string Service => "OnlineService.getPort";

        public int xqId { get; set; }
    }
}
