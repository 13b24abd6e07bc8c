using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Remotely.Driver;
using Remotely.Driver.Extend;
using RemotelyService.Response;

namespace RemotelyService.Request
{
    /// <summary>
    /// 获取设备设置参数
    /// </summary>
    public class ReqDeviceInfo : IRequest<RspDeviceInfo>
    {
        string _pass = string.Empty;

        /// <summary>
        /// 同步设备参数
        /// </summary>
        /// <param name="pwd">通讯密码</param>
        public ReqDeviceInfo(string pwd)
        {
            this.pass = pwd;
        }


        /// <summary>
        /// Url
        /// </summary>
        public string Url => UrlConst._PB_GetDeviceInfo;
        /// <summary>
        /// Method
        /// </summary>
        public string Method => NameConst._GetDeviceInfo;

        /// <summary>
        /// 设备通讯密码
        /// </summary>
        public string pass { get => _pass; set => _pass = value; }

    }
}
