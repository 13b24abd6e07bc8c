namespace FaceService.Models
{
    /// <summary>
    /// 设备信息
    /// </summary>
    public class UFaceInfo
    {
        /// <summary>
        /// 当前内存占用情况
        /// </summary>
        public string memoryUsageRate { get; set; }
        /// <summary>
        /// 当前剩余磁盘空间信息
        /// </summary>
        public string freeDiskSpace { get; set; }
        /// <summary>
        /// 当前CPU占用情况
        /// </summary>
        public string cpuUsageRate { get; set; }
        /// <summary>
        /// UFace SDK的版本信息，例如：0.0.1
        /// </summary>
        public string SDKVersion { get; set; }
        /// <summary>
        /// 当前应用程序的版本信息，应用在升级后，返回的版本号应当更新
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// 设备的唯一标识，该标识通过直接调用SDKFunc.activation() 后返回的值。
        /// </summary>
        public string deviceKey { get; set; }
        /// <summary>
        /// 当前UFace设备中注册的人员信息数量
        /// </summary>
        public int personCount { get; set; }
        /// <summary>
        /// 当前UFace设备的注册总数量
        /// </summary>
        public int faceCount { get; set; }
        /// <summary>
        /// UFace设备当前配置的语言类型
        /// </summary>
        public string languageType { get; set; }
        /// <summary>
        /// 设备当前的时区信息
        /// </summary>
        public string timeZone { get; set; }
        /// <summary>
        /// 获取UFace设备的当前时间
        /// </summary>
        public long time { get; set; }
    }
}
