/*
 * Request for "OnlineService.cardApply", bound to RspCardApply. Unlike the other request classes
 * here, it does not derive from BaseRequest and declares its own Method, fixed at "POST JSON".
 */
using System.Runtime.CompilerServices;

namespace OnlineService.Request
{
    public class ReqCardApply : IRequest<OnlineService.Response.RspCardApply>
    {
        /// <summary>
        /// Method is get-only, so no instance can change it.
        /// </summary>
        public string Method
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        } = "POST JSON";

        public string Service
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        } = "OnlineService.cardApply";

        public int xqId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public int dt_number
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public int num
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReqCardApply()
        {
        }

        /// <summary>
        /// The arguments map in order to xqId, dt_number and num, so new ReqCardApply(5, 2, 10)
        /// gives xqId 5, dt_number 2 and num 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReqCardApply(int XqId, int DtNo, int Cunt)
        {
            xqId = XqId;
            dt_number = DtNo;
            num = Cunt;
        }
    }
}
