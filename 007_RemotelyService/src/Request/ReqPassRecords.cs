using RemotelyService.Response;

namespace RemotelyService.Request
{
    /// <summary>
    /// 获取通行记录
    /// </summary>
    public class ReqPassRecords : IRequest<RspPassRecords>
    {
        /// <summary>
        /// 获取通行记录
        /// </summary>
        public ReqPassRecords(string pwd,int limit,string start,string end)
        {
            pass = pwd;
            page = limit;
            startTime = start;
            endTime = end;
        }

        /// <summary>
        /// url
        /// </summary>
        public string Url => "RemotePersion";
        public string Method => "POST";

        public string pass { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int page { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string startTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string endTime { get; set; }
    }
}
