namespace Remotely.Driver
{
    /// <summary>
    /// 设备接口路径 "Cn/Cmd"
    /// </summary>
    public static class UrlConst
    {
        public const string _PB_ActionRealTime = "PB/ActionRealTime";
        public const string _PB_GetDeviceInfo = "PB/GetDeviceInfo";
        public const string _PB_GetPeriod = "PB/GetPeriod";
        public const string _PB_LossCard = "PB/LossCard";
        public const string _PB_UpdateCard = "PB/UpdateCard";
        public const string _PB_SetTimeData = "PB/SetTimeData";
        public const string _PB_SetButtonTime = "PB/SetButtonTime";
        public const string _PB_SetVisitorAddress = "PB/SetVisitorAddress";
        public const string _PB_SetVisitorTime = "PB/SetVisitorTime";
    }
}

namespace Remotely.Driver.Extend
{
    /// <summary>
    /// 设备接口的 HTTP 方法
    /// </summary>
    public static class NameConst
    {
        public const string _GetActionRealTime = "GET";
        public const string _GetDeviceInfo = "GET";
        public const string _GetPeriod = "GET";
        public const string _SetLossCard = "POST";
        public const string _SetUpdateCard = "POST";
        public const string _SetTimeData = "POST";
        public const string _SetButtonTime = "POST";
        public const string _SetVisitorAddress = "POST";
        public const string _SetVisitorTime = "POST";
    }
}
