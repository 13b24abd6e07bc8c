/*
 * Describes the HTTP calls a face device accepts, one class per call, with the device's responses
 * typed by the generic argument of IUFaceRequest. Each class fixes a relative Url and an HTTP
 * Method, carries the device password in pass, and adds that call's payload properties.
 * UVolumeConfig is the only class here that is not a request; it is the payload nested in
 * ReqSetVolume. The lowercase property names are kept as written, since nothing shown maps them to
 * other names.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft;
using Newtonsoft.Json;

namespace FaceService.Request
{
    /// <summary>
    /// 获取设备信息
    /// </summary>
    public class ReqGetInfo : IUFaceRequest<RspDevInfo>
    {
        /// <summary>
        /// Url and Method are getter-only, so each request always targets its fixed endpoint. Only
        /// on the two GET requests does pass start as an empty string; on the others it is null
        /// until set.
        /// </summary>
        public string Url { get; } = "/api/v1/system/get_info";
        public string Method { get; } = "GET";
        public string pass { get; set; } = "";
    }

    /// <summary>
    /// 获取配置参数
    /// </summary>
    public class ReqGetConfig : IUFaceRequest<RspDevConfig>
    {
        /// <summary>
        /// Unlike the other requests, Url and Method have setters here, so a caller can point this
        /// request at another path or verb.
        /// </summary>
        public string Url { get; set; } = "/api/v1/system/get_config";
        public string Method { get; set; } = "GET";
        public string pass { get; set; } = "";
    }

    /// <summary>
    /// 设备重置
    /// </summary>
    public class ReqResetDevice : IUFaceRequest<CurrentResult>
    {
        public string Url { get; } = "/api/v1/system/reset";
        public string Method { get; } = "POST";
        public string pass { get; set; }
        /// <summary>
        /// delete is a string rather than a flag; the values the device accepts are not defined
        /// here.
        /// </summary>
        public string delete { get; set; }
    }

    /// <summary>
    /// 立即重启接口
    /// </summary>
    public class ReqRestartDevice : IUFaceRequest<CurrentResult>
    {
        public string Url { get; } = "/api/v1/system/reboot";
        public string Method { get; } = "POST";
        public string pass { get; set; }
    }

    /// <summary>
    /// 设备配置
    /// </summary>
    public class ReqSetConfig : IUFaceRequest<RspSetConfig>
    {
        public string Url { get; } = "/api/v1/system/set_config";
        public string Method { get; } = "POST";
        public string pass { get; set; }
        public UFaceConfig config { get; set; }
    }

    /// <summary>
    /// 设置识别认证参数
    /// </summary>
    public class ReqSetIdentify : IUFaceRequest<CurrentResult>
    {
        /// <summary>
        /// Endpoints use several path prefixes (/api/v1, /api_v2, /api_v3, /v3/api). Each class
        /// hardcodes its own, so changing one path does not move the others.
        /// </summary>
        public string Url { get; } = "/api_v2/system/management/set_auth_mode";
        public string Method { get; } = "POST";
        public string pass { get; set; }
        public UIdentifyModel config { get; set; }
    }

    /// <summary>
    /// 自定义Logo
    /// </summary>
    public class ReqSetLogo : IUFaceRequest<CurrentResult>
    {
        public string Url { get; } = "/api/v1/system/set_logo";
        public string Method { get; } = "POST";
        public string pass { get; set; }
        public string imgBase64 { get; set; }
    }

    /// <summary>
    /// 设置网络
    /// </summary>
    public class ReqSetNetwork : IUFaceRequest<RspSetNetwork>
    {
        public string Url { get; } = "/api/v1/system/set_net";
        public string Method { get; } = "POST";
        public string pass { get; set; }
        public string ip { get; set; }
        /// <summary>
        /// isDHCPMod is an int that defaults to 0 unless the caller sets it.
        /// </summary>
        public int isDHCPMod { get; set; } = 0;
        public string gateway { get; set; }
        public string subnetMask { get; set; }
        public string DNS { get; set; }
    }

    /// <summary>
    /// 修改密码
    /// </summary>
    public class ReqSetPassWord : IUFaceRequest<CurrentResult>
    {
        /// <summary>
        /// 修改的地址
        /// </summary>
        public string Url { get; } = "/api_v2/system/management/edit_password";
        /// <summary>
        /// 修改的方式
        /// </summary>
        public string Method { get; } = "POST";
        /// <summary>
        /// 验证密码
        /// </summary>
        public string pass { get; set; }
        /// <summary>
        /// 旧密码
        /// </summary>
        public string oldPass { get; set; }
        /// <summary>
        /// 新密码
        /// </summary>
        public string newPass { get; set; }
    }



    /// <summary>
    /// 设置时间
    /// </summary>
    public class ReqSetTime : IUFaceRequest<CurrentResult>
    {
        public string Url { get; } = "/api_v2/system/management/set_time";
        public string Method { get; } = "POST";
        public string pass { get; set; }
        public long timestamp { get; set; }
    }

    /// <summary>
    /// 设置免密时间段
    /// </summary>
    public class ReqSetTimePeriod : IUFaceRequest<CurrentResult>
    {
        public string Url { get; } = "/api_v3/config/other/set_free_password_period";
        public string Method { get; } = "POST";
        public string pass { get; set; }
        public UPassTime passtime { get; set; }


    }


    /// <summary>
    /// 设置音量
    /// </summary>
    public class ReqSetVolume : IUFaceRequest<CurrentResult>
    {
        public string Url { get; } = "/v3/api/system/set_volume_config";
        public string Method { get; } = "POST";
        public string pass { get; set; }
        public UVolumeConfig config { get; set; }

        public ReqSetVolume() { }

        /// <summary>
        /// Sets only pass, so config stays null until assigned.
        /// </summary>
        public ReqSetVolume(string pwd)
        {
            pass = pwd;
        }

    }

    /// <summary>
    /// Holds the device's volume settings and is sent as the config of ReqSetVolume.
    /// </summary>
    public class UVolumeConfig
    {
        public int audioVolume { get; set; }
        public int antiTamper { get; set; }
        public int lightBrightness { get; set; }

        public UVolumeConfig()
        {

        }

        /// <summary>
        /// Sets only audioVolume; antiTamper and lightBrightness stay 0. For example, new
        /// UVolumeConfig(50) carries 50, 0 and 0 for the three values.
        /// </summary>
        public UVolumeConfig(int volume)
        {
            audioVolume = volume;
        }
    }


    /// <summary>
    /// 开启或关闭
    /// </summary>
    public class ReqSystemSwitch : IUFaceRequest<CurrentResult>
    {
        public string Url { get; } = "/v3/api/system/switch";

        public string Method { get; } = "POST";

        public string pass { get; set; }

        public int state { get; set; }

        /// <summary>
        /// This is the only constructor, so the request cannot be built without a password and a
        /// state value.
        /// </summary>
        public ReqSystemSwitch(string pwd, int state)
        {
            this.pass = pwd;
            this.state = state;
        }

    }


    /// <summary>
    /// 新增或修改人员信息
    /// </summary>
    public class ReqUpdatePerson : IUFaceRequest<RspCreatePerson>
    {
        /// <summary>
        /// Both adding and changing a person go through this one new_person endpoint, and the reply
        /// is read as RspCreatePerson.
        /// </summary>
        public string Url { get; } = "/api_v2/person/management/new_person";
        public string Method { get; } = "POST";
        public string pass { get; set; }
        public UFacePerson person { get; set; }
    }
}
