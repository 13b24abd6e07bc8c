/*
 * Request typed to return an RspSectorPwd, naming the XQOperation method and SetSectorPwd service
 * and carrying one integer xqId.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    public class ReqSectorPwd: IRequest<RspSectorPwd>
    {
        int xqId_;
        public string Method => "XQOperation";

        public string Service => "SetSectorPwd";

        public int xqId { get => xqId_; set => xqId_ = value; }
        public ReqSectorPwd() { }
        public ReqSectorPwd(int XQID) 
        {
            xqId = XQID;
        }
    }
}
