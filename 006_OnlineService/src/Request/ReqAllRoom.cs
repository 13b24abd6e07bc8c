/*
 * Request for the "OnlineService.getAllRoom" operation, linked to RspAllRoom through IRequest. Its
 * only settable input is xqId, which stays 0 unless the caller assigns it.
 */
using OnlineService.Response;
using System.Runtime.CompilerServices;

namespace OnlineService.Request
{
    public class ReqAllRoom : BaseRequest, IRequest<RspAllRoom>
    {
        public string Service
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        } = "OnlineService.getAllRoom";

        public int xqId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReqAllRoom()
        {
        }
    }
}
