using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Remotely.Driver;
using Remotely.Driver.Extend;
using RemotelyService.Response;

namespace RemotelyService.Request
{
    /// <summary>
    /// 获取时间段列表
    /// </summary>
    public class ReqGetPeriod : IRequest<RspRunPeriod>
    {
        string _pass = string.Empty;

        /// <summary>
        /// 获取时间段列表
        /// </summary>
        /// <param name="pwd">通讯密码</param>
        public ReqGetPeriod(string pwd)
        {
            this.pass = pwd;
        }


        /// <summary>
        /// Url
        /// </summary>
        public string Url => UrlConst._PB_GetPeriod;
        /// <summary>
        /// Method
        /// </summary>
        public string Method => NameConst._GetPeriod;

        /// <summary>
        /// 设备通讯密码
        /// </summary>
        public string pass { get => _pass; set => _pass = value; }

    }
}
