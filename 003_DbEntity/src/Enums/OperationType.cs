using System.ComponentModel;

namespace DbEntity.Enums
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OperationType
    {
        /// <summary>
        /// 操作类型-写卡
        /// </summary>
        [Description("WRITE_CARD_OPERATION")]
        WRITE_CARD_OPERATION = 1,
        /// <summary>
        /// 操作类型-编辑人脸识别设备
        /// </summary>
        [Description("FACE_DEVICE_OPERATION")]
        FACE_DEVICE_OPERATION = 2,
        /// <summary>
        /// 操作类型-导入人脸识别图片
        /// </summary>
        [Description("FACE_IMPORT_FILE")]
        FACE_IMPORT_FILE = 21,
        /// <summary>
        /// 操作类型-编辑指纹设备
        /// </summary>
        [Description("FINGERPRINT_DEVICE_OPERATION")]
        FINGERPRINT_DEVICE_OPERATION = 3,

        /// <summary>
        /// 操作类型-编辑遥控设备
        /// </summary>
        [Description("REMOTE_DEVICE_OPERATION")]
        REMOTE_DEVICE_OPERATION = 4,

        /// <summary>
        /// 操作类型-系统设置
        /// </summary>
        [Description("SYSTEM_SETTING_OPERATION")]
        SYSTEM_SETTING_OPERATION = 99
    }
}
