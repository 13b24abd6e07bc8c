using Newtonsoft.Json;
using System.Collections.Generic;

namespace OnlineService.Response
{
    public class RspElevatorPrice: BaseResponse
    {
        /// <summary>
        /// 数据
        /// </summary>
        public ElePriceResult Data { get; set; }
    }
    public class ElePriceResult: ResponseData
    {
        /// <summary>
        /// 电梯价格列表
        /// </summary>
        public List<ElevatorPrice> result { get; set; } 
    }

    public class ElevatorPrice
    {
        /// <summary>
        /// ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 楼层信息
        /// </summary>
        public int lcxx { get; set; }
        /// <summary>
        /// 楼层顺序
        /// </summary>
        public int lcsx { get; set; }
        /// <summary>
        /// 收益占比
        /// </summary>
        public decimal sydj { get; set; }
        /// <summary>
        /// 扇区
        /// </summary>
        public int shanqu { get; set; }
        /// <summary>
        /// 小区ID
        /// </summary>
        public int xiaoqu_id { get; set; }
    }
}
