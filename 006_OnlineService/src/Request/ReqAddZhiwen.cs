/*
 * Holds the inputs for the remote operation named "OnlineService.addZhiwen" and, through
 * IRequest<RspAddZhiwen>, ties that request to its RspAddZhiwen response type. A caller creates it
 * with either constructor, then fills the settable properties before passing it on. The class
 * stores data only and does no parsing or checking.
 */
using OnlineService.Response;
using System.Runtime.CompilerServices;

namespace OnlineService.Request
{
    public class ReqAddZhiwen : BaseRequest, IRequest<RspAddZhiwen>
    {
        /// <summary>
        /// The property is get-only with an initializer, so every instance carries the same service
        /// name and callers cannot reassign it.
        /// </summary>
        public string Service
        {
            // NoInlining, here and on every accessor in these request classes, stops the JIT from
            // inlining the call. It has no effect on the stored values.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        } = "OnlineService.addZhiwen";

        public int xqId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string user_name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string menpai
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string fangjian
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string call_type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string dtNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string floor_hex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string lcqx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// This is a plain string, and this class neither encodes nor checks its contents.
        /// </summary>
        public string finger_feature
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// disabled and isZWOL are ints that stay 0 unless set, so a request that never assigns
        /// them carries 0 rather than an absent value.
        /// </summary>
        public int disabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public int isZWOL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReqAddZhiwen()
        {
        }

        /// <summary>
        /// This constructor sets only xqId. For example, new ReqAddZhiwen(7) has xqId 7, while
        /// every string property stays null and disabled and isZWOL stay 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReqAddZhiwen(int xqid)
        {
            xqId = xqid;
        }
    }
}
