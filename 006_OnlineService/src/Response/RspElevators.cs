using Newtonsoft.Json;
using System.Collections.Generic;

namespace OnlineService.Response
{
    /// <summary>
    /// 获取电梯信息
    /// </summary>
    public class RspElevators : BaseResponse
    {
        /// <summary>
        /// 数据
        /// </summary>
        public ElevatorList Data { get; set; }
    }

    public class ElevatorList: ResponseData
    {
        /// <summary>
        /// 电梯列表
        /// </summary>
        [JsonProperty("dt_list")]
        public List<ElevatorInfo> DtList { get; set; }
    }

    public class ElevatorInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string mc { get; set; }
        /// <summary>
        /// 层数
        /// </summary>
        public string cs { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string lx { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string pz { get; set; }
        /// <summary>
        /// 管理商
        /// </summary>
        public string jh { get; set; }
        /// <summary>
        /// 厂商
        /// </summary>
        public string cm { get; set; }
        /// <summary>
        /// ip
        /// </summary>
        public string ip { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public string xiaoqu_id { get; set; }
        /// <summary>
        /// 电梯编号
        /// </summary>
        public string mac { get; set; }
        public int dt_number { get; set; }
    }
}
