/*
 * Request typed to return an RspUpdateZhiwen, naming the OnlineService.updateZhiwen service and
 * holding four integers and one feature string; BaseRequest supplies any other members.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    public class ReqUpdateZhiwen : BaseRequest, IRequest<RspUpdateZhiwen>
    {

        int xqId_;
        int fpNum_;
        int dtNumber_;
        string featureStr_;
        int isZWOL_;

        public string Service => "OnlineService.updateZhiwen";

        public int xqId { get => xqId_; set => xqId_ = value; }
        public int fpNum { get => fpNum_; set => fpNum_ = value; }
        public int dtNumber { get => dtNumber_; set => dtNumber_ = value; }
        /// <summary>
        /// The public name finger_feature differs from its backing field featureStr_.
        /// </summary>
        public string finger_feature { get => featureStr_; set => featureStr_ = value; }
        public int isZWOL { get => isZWOL_; set => isZWOL_ = value; }
    }
}
