/*
 * Deletes a fingerprint entry given by fpNum and dtNumber within an xqId, typed to RspDelZhiwen.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 删除指纹
    /// </summary>
    public class ReqDelZhiwen : BaseRequest, IRequest<RspDelZhiwen>
    {
        public string Service => "OnlineService.delZhiwen";
        public int xqId { get; set; }
        public int fpNum { get; set; }
        public int dtNumber { get; set; }
        //需要渠道下发的设置 1-卡片 2-指纹 3-卡片，指纹
        public int isZWOL { get; set; } = 1;
    }
}
