using System;
using Newtonsoft.Json;
using Remotely.Driver;
using Remotely.Driver.Extend;
using RemotelyService.Response;

namespace RemotelyService.Request
{
    /// <summary>
    /// 校准时间
    /// </summary>
    public class ReqCalibrateTime : IRequest<ResponseModel>
    {
        string _pass = string.Empty;

        string _time = string.Empty;

        /// <summary>
        /// 校准时间
        /// </summary>
        /// <param name="pwd">通讯密码</param>
        /// <param name="dt">校准时间</param>
        public ReqCalibrateTime(string pwd, DateTime dt)
        {
            this.pass = pwd;
            this.time = dt.ToString("yyyyMMdd HH:mm:ss");
        }

        /// <summary>
        /// Url
        /// </summary>
        public string Url => UrlConst._PB_SetTimeData;
        /// <summary>
        /// Method
        /// </summary>
        public string Method => NameConst._SetTimeData;

        /// <summary>
        /// 设备通讯密码
        /// </summary>
        public string pass { get => _pass; set => _pass = value; }

        /// <summary>
        /// 校准时间
        /// </summary>
        public string time { get => _time; set => _time = value; }
    }
}
