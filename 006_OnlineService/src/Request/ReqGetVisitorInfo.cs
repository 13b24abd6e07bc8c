/*
 * Asks for visitor information by xqId and maxId, typed to RspGetVisitorInfo; both values can go
 * to the constructor or be set afterwards.
 */
using Common.Response;
using OnlineService.Request;
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 获取访客信息
    /// </summary>
    public class ReqGetVisitorInfo : BaseRequest, IRequest<RspGetVisitorInfo>
    {
        public ReqGetVisitorInfo() { }
        /// <summary>
        /// 查询当前xqId以后的所有的访客信息
        /// </summary>
        /// <param name="xqid">1(初始值)</param>
        /// <param name="maxid"></param>
        public ReqGetVisitorInfo(int xqid, int maxid)
        {
            xqId = xqid;
            maxId = maxid;
        }


        /// <summary>
        /// This name uses the InfoService prefix rather than OnlineService, unlike the other
        /// requests here.
        /// </summary>
        public string Service => "InfoService.getVisitorInfo";
        public int xqId { get; set; }
        public int maxId { get; set; }

    }
}
