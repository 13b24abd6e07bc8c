using System.ComponentModel;

namespace DbEntity.Enums
{
    /// <summary>
    /// 电梯类型
    /// </summary>
    public enum ElevatorType
    {

        /// <summary>
        /// 电梯类型-普通
        /// </summary>
        [Description("ENUM_ELEVATOR_ORDINARY")]
        ENUM_ELEVATOR_ORDINARY = 1,

        /// <summary>
        /// 电梯类型-够梯模式
        /// </summary>
        [Description("ENUM_ELEVATOR_THROUGH")]
        ENUM_ELEVATOR_THROUGH = 2
    }
}
