using Newtonsoft.Json;
using Remotely.Driver;
using Remotely.Driver.Extend;
using RemotelyService.Response;

namespace RemotelyService.Request
{
    /// <summary>
    /// 设置来访时间
    /// </summary>
    public class ReqSetVistorTime : IRequest<ResponseModel>
    {
        string _pass = string.Empty;

        string _vistorTime = "";

        /// <summary>
        /// 设置来访时间
        /// </summary>
        /// <param name="pwd">通讯密码</param>
        /// <param name="sec">开门秒数</param>
        public ReqSetVistorTime(string pwd, int sec)
        {
            this.pass = pwd;
            this.VistorTime = $"{sec}";
        }

        /// <summary>
        /// Url
        /// </summary>
        public string Url => UrlConst._PB_SetVisitorTime;
        /// <summary>
        /// Method
        /// </summary>
        public string Method => NameConst._SetVisitorTime;

        /// <summary>
        /// 设备通讯密码
        /// </summary>
        public string pass { get => _pass; set => _pass = value; }

        /// <summary>
        /// 开闭门时间
        /// </summary>
        public string VistorTime { get => _vistorTime; set => _vistorTime = value; }
    }
}
