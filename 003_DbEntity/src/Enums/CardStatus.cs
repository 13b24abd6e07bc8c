using System.ComponentModel;

namespace DbEntity.Enums
{
    /// <summary>
    /// 卡状态
    /// </summary>
    public enum CardStatus
    {

        /// <summary>
        /// 卡片状态-正常
        /// </summary>
        [Description("ENUM_STATUS_NORMAL")]
        ENUM_STATUS_NORMAL = 1,

        /// <summary>
        /// 卡片状态-换卡
        /// </summary>
        [Description("ENUM_STATUS_CARD_REPLACEMENT")]
        ENUM_STATUS_CARD_REPLACEMENT = 2,
        /// <summary>
        /// 卡片状态-挂失
        /// </summary>
        [Description("ENUM_STATUS_REPORT_LOSS")]
        ENUM_STATUS_REPORT_LOSS = 3,

        /// <summary>
        /// 卡片状态-初始化
        /// </summary>
        [Description("ENUM_STATUS_INITIALIZE")]
        ENUM_STATUS_INITIALIZE = 4,

        /// <summary>
        /// 卡片状态-套卡
        /// </summary>
        [Description("ENUM_STATUS_MASKED")]
        ENUM_STATUS_MASKED = 5,

        /// <summary>
        /// 卡片状态-副卡
        /// </summary>
        [Description("ENUM_STATUS_COPY_CARD")]
        ENUM_STATUS_COPY_CARD = 6,

        /// <summary>
        /// 卡片状态-注销
        /// </summary>
        [Description("ENUM_STATUS_DELETED_CARD")]
        ENUM_STATUS_DELETED_CARD = 9
    }
}
