/*
 * Asks for custom doors by xqId alone; the generic argument ties it to RspCustomRooms.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 获取自定义门
    /// </summary>
    public class ReqCustomRooms : BaseRequest, IRequest<RspCustomRooms>
    {
        public string Service => "OnlineService.GetCustomRooms";

        public int xqId { get; set; }
    }
}
