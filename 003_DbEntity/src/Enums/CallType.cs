using System.ComponentModel;

namespace DbEntity.Enums
{
    /// <summary>
    /// 紧急呼叫类型
    /// </summary>
    public enum CallType
    {
        /// <summary>
        /// 紧急呼叫类型-手动
        /// </summary>
        [Description("ENUM_CALL_TYPE_MANUALLY")]
        ENUM_CALL_TYPE_MANUALLY = 1,

        /// <summary>
        /// 紧急呼叫类型-自动
        /// </summary>
        [Description("ENUM_CALL_TYPE_AUTO")]
        ENUM_CALL_TYPE_AUTO = 2
    }
}
