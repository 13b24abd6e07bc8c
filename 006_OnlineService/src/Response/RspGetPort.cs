/*
 * Carries the result of a public-port lookup. RspGetPort holds a PortInfo, and its duankou
 * property keeps the port as an unparsed string that stays null until set.
 */
namespace OnlineService.Response
{
    public class RspGetPort : BaseResponse
    {
        private PortInfo data;

        /// <summary>
        /// 用例实体列表
        /// </summary>
        public PortInfo Data
        {
            get { return this.data; }
            set { this.data = value; }
        }
    }

    public class PortInfo : ResponseData
    {
        private string port;

        /// <summary>
        /// 公网端口
        /// </summary>
        public string duankou
        {
            get { return this.port; }
            set { this.port = value; }
        }
    }
}
