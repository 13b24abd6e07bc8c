using System.ComponentModel;

namespace DbEntity.Enums
{
    /// <summary>
    /// 下发状态
    /// </summary>
    public enum IssuedStatus
    {
        /// <summary>
        /// 未下发
        /// </summary>
        [Description("ENUM_ISSUED_NOT")]
        ENUM_ISSUED_NOT = 1,

        /// <summary>
        /// 已经下发
        /// </summary>
        [Description("ENUM_ISSUED")]
        ENUM_ISSUED = 2,
        /// <summary>
        /// 未删除下发
        /// </summary>
        [Description("ENUM_ISSUED_DELETE_NOT")]
        ENUM_ISSUED_DELETE_NOT = 3
    }
}
