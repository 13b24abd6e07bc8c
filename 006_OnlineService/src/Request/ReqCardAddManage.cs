/*
 * Request object for "OnlineService.cardAddManage", typed through IRequest to return
 * RspCardAddManage. It adds xqId and three string inputs on top of BaseRequest. It is filled
 * through setters after the parameterless constructor.
 */
using OnlineService.Response;
using System.Runtime.CompilerServices;

namespace OnlineService.Request
{
    public class ReqCardAddManage : BaseRequest, IRequest<OnlineService.Response.RspCardAddManage>
    {
        public string Service
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        } = "OnlineService.cardAddManage";

        public int xqId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// optype, dtbh and oplog1 are free strings, with no allowed-value list or length check in
        /// this class.
        /// </summary>
        public string optype
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string dtbh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string oplog1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReqCardAddManage()
        {
        }
    }
}
