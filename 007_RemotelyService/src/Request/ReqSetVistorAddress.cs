using Newtonsoft.Json;
using Remotely.Driver;
using Remotely.Driver.Extend;
using RemotelyService.Response;

namespace RemotelyService.Request
{
    /// <summary>
    /// 设置来访号码
    /// </summary>
    public class ReqSetVistorAddress : IRequest<ResponseModel>
    {
        string _pass = string.Empty;

        string _vistorAddress = "";

        /// <summary>
        /// 设置来访号码
        /// </summary>
        /// <param name="pwd">通讯密码</param>
        /// <param name="addr">地址</param>
        public ReqSetVistorAddress(string pwd, string addr)
        {
            this.pass = pwd;
            this.VistorAddress = addr;
        }

        /// <summary>
        /// Url
        /// </summary>
        public string Url => UrlConst._PB_SetVisitorAddress;
        /// <summary>
        /// Method
        /// </summary>
        public string Method => NameConst._SetVisitorAddress;

        /// <summary>
        /// 设备通讯密码
        /// </summary>
        public string pass { get => _pass; set => _pass = value; }

        /// <summary>
        /// 来访号码
        /// </summary>
        public string VistorAddress { get => _vistorAddress; set => _vistorAddress = value; }
    }
}
