using Newtonsoft.Json;
using System.Collections.Generic;

namespace OnlineService.Response
{
    /// <summary>
    /// 启动自定义房间获取会议室列表的回调
    /// </summary>
    public class CustomRoomResult : ResponseData
    {
        /// <summary>
        /// 会议室列表
        /// </summary>
        public List<CustomRoomInfo> result { get; set; }
    }

    /// <summary>
    /// 自定义房间信息
    /// </summary>
    public class CustomRoomInfo
    {
        /// <summary>
        /// 自定义房间号
        /// </summary>
        public string fangjian { get; set; }
        /// <summary>
        /// 房间名称
        /// </summary>
        public string RoomNick { get; set; }
        /// <summary>
        /// 设备编号
        /// </summary>
        public string dt_number { get; set; }
    }
}
