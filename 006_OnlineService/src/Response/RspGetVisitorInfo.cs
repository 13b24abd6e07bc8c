/*
 * Wraps visitor information in a VisitorData object exposed through Data, which stays null until
 * assigned.
 */
namespace OnlineService.Response
{
    /// <summary>
    /// 访客信息
    /// </summary>
    public class RspGetVisitorInfo : BaseResponse
    {
        private VisitorData data;

        /// <summary>
        /// 用例实体列表
        /// </summary>
        public VisitorData Data
        {
            get { return this.data; }
            set { this.data = value; }
        }
    }
}
