using Newtonsoft.Json;
using Remotely.Driver;
using Remotely.Driver.Extend;
using RemotelyService.Response;

namespace RemotelyService.Request
{
    /// <summary>
    /// 设置按钮时间
    /// </summary>
    public class ReqSetButtonTime : IRequest<ResponseModel>
    {
        string _pass = string.Empty;

        string _buttonTime = "";

        /// <summary>
        /// 设置按钮时间
        /// </summary>
        /// <param name="pwd">通讯密码</param>
        /// <param name="sec">开门秒数</param>
        public ReqSetButtonTime(string pwd, int sec)
        {
            this.pass = pwd;
            this.ButtonTime = $"{sec}";
        }

        /// <summary>
        /// Url
        /// </summary>
        public string Url => UrlConst._PB_SetButtonTime;
        /// <summary>
        /// Method
        /// </summary>
        public string Method => NameConst._SetButtonTime;

        /// <summary>
        /// 设备通讯密码
        /// </summary>
        public string pass { get => _pass; set => _pass = value; }

        /// <summary>
        /// 开门秒数
        /// </summary>
        public string ButtonTime { get => _buttonTime; set => _buttonTime = value; }
    }
}
