using System.ComponentModel;

namespace DbEntity.Enums
{
    /// <summary>
    /// 设备类型
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// 设备类型-所有设备
        /// </summary>
        [Description("ENUM_ALL_TYPE")]
        ENUM_ALL_TYPE = 0,

        [Description("ENUM_DEVICE_IPAD")]
        ENUM_DEVICE_IPAD = 1,

        /// <summary>
        /// 设备类型-ENUM_DEVICE_HANVON
        /// </summary>
        [Description("ENUM_DEVICE_HANVON")]
        ENUM_DEVICE_HANVON = 2,

        /// <summary>
        /// 设备类型-小球
        /// </summary>
        [Description("ENUM_DEVICE_BALL")]
        ENUM_DEVICE_BALL = 3,

        /// <summary>
        /// 设备类型-指纹
        /// </summary>
        [Description("ENUM_DEVICE_FINGERPRINT")]
        ENUM_DEVICE_FINGERPRINT = 4,

        /// <summary>
        /// 设备类型-遥控
        /// </summary>
        [Description("ENUM_DEVICE_REMOTE")]
        ENUM_DEVICE_REMOTE = 5,

        /// <summary>
        /// 设备类型-掌静脉
        /// </summary>
        [Description("ENUM_DEVICE_PALMPRINT")]
        ENUM_DEVICE_PALMPRINT = 6,

        /// <summary>
        /// 设备类型-刷卡器
        /// </summary>
        [Description("ENUM_DEVICE_PUNCH")]
        ENUM_DEVICE_PUNCH = 9,
        /// <summary>
        /// 控制器
        /// </summary>
        [Description("ENUM_DEVICE_CONTROLLER")]
        ENUM_DEVICE_CONTROLLER = 10,
        /// <summary>
        /// 二次接线盒
        /// </summary>
        [Description("ENUM_DEVICE_IPAD_REMOTE")]
        ENUM_DEVICE_IPAD_REMOTE = 11,
        /// <summary>
        /// 人脸识别仪7寸
        /// </summary>
        [Description("ENUM_DEVICE_IPAD_FACE7")]
        ENUM_DEVICE_IPAD_FACE7 = 12,
        /// <summary>
        /// 人脸识别仪6寸
        /// </summary>
        [Description("ENUM_DEVICE_IPAD_FACE6")]
        ENUM_DEVICE_IPAD_FACE6 = 13,
        /// <summary>
        /// 人脸识别仪12寸
        /// </summary>
        [Description("ENUM_DEVICE_IPAD_FACE12")]
        ENUM_DEVICE_FACE12 = 14,
        /// <summary>
        /// 移动设备
        /// </summary>
        [Description("ENUM_DEVICE_MOBILE")]
        ENUM_DEVICE_MOBILE = 21,
        /// <summary>
        /// 电梯默认接入的终端类型（EleDeviceEntity(int) 使用）
        /// </summary>
        PC,
        浏览器,
        APP,
        业务服务器,
        安全服务器,
        WebSocket,
        SUBScriber,
        智能召唤
    }
}
