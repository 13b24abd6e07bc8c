/*
 * Bundles the inputs for the "OnlineService.cardAdd" operation and binds them to the RspCardAdd
 * response through IRequest. The only constructor takes no arguments, so the object is built empty
 * and then filled property by property. Only xqId and cardState are ints. Every other input is
 * kept as text, and this class does no parsing or validation of it.
 */
using System.Runtime.CompilerServices;

namespace OnlineService.Request
{
    public class ReqCardAdd : BaseRequest, IRequest<OnlineService.Response.RspCardAdd>
    {
        /// <summary>
        /// There is no setter, so the operation name is the same for every instance.
        /// </summary>
        public string Service
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        } = "OnlineService.cardAdd";

        /// <summary>
        /// xqId and cardState are the only int inputs, and both are 0 on a new instance until
        /// assigned.
        /// </summary>
        public int xqId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string cardNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public int cardState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// startDate and endDate are strings, so this class imposes no date format and does not
        /// check that the end comes after the start.
        /// </summary>
        public string startDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string endDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string czje
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string czr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Like the dates, yx_time_start and yx_time_end are unchecked strings, and nothing here
        /// relates them to startDate or endDate.
        /// </summary>
        public string yx_time_start
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string yx_time_end
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// isCharge is a string rather than a bool, so whatever text the caller supplies is carried
        /// as given.
        /// </summary>
        public string isCharge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string dtId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// floor_hex and lcqx match the same-named string properties on ReqAddZhiwen, and both
        /// default to null.
        /// </summary>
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
        /// call_type is also a string here, as it is on ReqAddZhiwen.
        /// </summary>
        public string call_type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string public_port
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string card_type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string yx_week
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string data_download
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// user_id is a string, unlike the int xqId, so no numeric range applies to it in this
        /// class.
        /// </summary>
        public string user_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string nb_number
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// card_no sits alongside cardNum with no link enforced between them, and each is set and
        /// read on its own.
        /// </summary>
        public string card_no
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

        public string true_name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// is_vip, like isCharge, is held as text rather than a bool.
        /// </summary>
        public string is_vip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// neight_start and neight_end are independent strings, and this class checks neither their
        /// order nor their format.
        /// </summary>
        public string neight_start
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string neight_end
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// This is the only constructor and it assigns nothing, so any unassigned string is null
        /// and any unassigned int is 0 when the request is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReqCardAdd()
        {
        }
    }
}
