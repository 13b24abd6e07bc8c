using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Remotely.Driver;
using Remotely.Driver.Extend;
using RemotelyService.Response;

namespace RemotelyService.Request
{
    /// <summary>
    /// 判断通讯是否成功，并获取设备动作类型
    /// </summary>
    public class ReqDevAction : IRequest<RspDevAction>
    {
        string _pass = string.Empty;

        /// <summary>
        /// 判断设备是否在线
        /// </summary>
        /// <param name="pwd">通讯密码</param>
        public ReqDevAction(string pwd)
        {
            this.pass = pwd;
        }


        /// <summary>
        /// Url
        /// </summary>
        public string Url => UrlConst._PB_ActionRealTime;
        /// <summary>
        /// Method
        /// </summary>
        public string Method => NameConst._GetActionRealTime;

        /// <summary>
        /// 设备通讯密码
        /// </summary>
        public string pass { get => _pass; set => _pass = value; }

    }
}
