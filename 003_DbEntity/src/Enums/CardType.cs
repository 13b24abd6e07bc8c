using System.ComponentModel;

namespace DbEntity.Enums
{
    /// <summary>
    /// 卡类型
    /// </summary>
    public enum CardType
    {
        /// <summary>
        /// 所有卡类型
        /// </summary>
        [Description("ENUM_ALL_TYPE")]
        ENUM_ALL_TYPE = 0,
        /// <summary>
        ///用户卡-时段
        /// </summary>
        [Description("ENUM_CARD_USER_TIME")]
        ENUM_CARD_USER_TIME = 1,
        /// <summary>
        /// 用户卡-次卡
        /// </summary>
        [Description("ENUM_CARD_USER_COUNT")]
        ENUM_CARD_USER_COUNT = 2,
        /// <summary>
        /// 管理员卡-标准
        /// </summary>
        [Description("ENUM_CARD_MANAGER")]
        ENUM_CARD_MANAGER = 3,
        /// <summary>
        /// 管理员卡-含授权
        /// </summary>
        [Description("ENUM_CARD_MANAGER2")]
        ENUM_CARD_MANAGER2 = 4,
        /// <summary>
        /// 特权卡
        /// </summary>
        [Description("ENUM_CARD_SPECIAL")]
        ENUM_CARD_SPECIAL = 10,
        /// <summary>
        /// 系统开关卡
        /// </summary>
        [Description("ENUM_CARD_SYSTEM_SWITCH")]
        ENUM_CARD_SYSTEM_SWITCH = 11,
        /// <summary>
        /// 楼层开关卡
        /// </summary>
        [Description("ENUM_CARD_LAYER_SWITCH")]
        ENUM_CARD_LAYER_SWITCH = 12,
        /// <summary>
        /// 设置按钮响应时间卡
        /// </summary>
        [Description("ENUM_CARD_BTN_RESP_TIME")]
        ENUM_CARD_BTN_RESP_TIME = 13,
        /// <summary>
        /// 设置布控卡
        /// </summary>
        [Description("ENUM_CARD_SET_CONTROL_TIME")]
        ENUM_CARD_SET_CONTROL_TIME = 14,
        /// <summary>
        /// 批量增加屏蔽卡
        /// </summary>
        [Description("ENUM_CARD_BULK_SHIELD_CARD")]
        ENUM_CARD_BULK_SHIELD_CARD = 15,
        /// <summary>
        /// 设置电梯走梯号长度
        /// </summary>
        [Description("ENUM_CARD_SET_LADDER_NUMBER")]
        ENUM_CARD_SET_LADDER_NUMBER = 16,
        /// <summary>
        /// 访客时清除控制器RAM区域历史数据
        /// </summary>
        [Description("ENUM_CARD_CLEAR_RAM")]
        ENUM_CARD_CLEAR_RAM = 17,
        /// <summary>
        /// 调试功能卡
        /// </summary>
        [Description("ENUM_CARD_FUNC_DEBUG")]
        ENUM_CARD_FUNC_DEBUG = 18,
        /// <summary>
        /// 运行时段
        /// </summary>
        [Description("ENUM_CARD_RUN_PERIOD")]
        ENUM_CARD_RUN_PERIOD = 19,
        /// <summary>
        /// 收费模式
        /// </summary>
        [Description("ENUM_CARD_TOLL_MODE")]
        ENUM_CARD_TOLL_MODE = 20,
        /// <summary>
        /// 联网设置
        /// </summary>
        [Description("ENUM_CARD_NETWORK_SET")]
        ENUM_CARD_NETWORK_SET = 21,
        /// <summary>
        /// 访客卡响应时间
        /// </summary>
        [Description("ENUM_CARD_VISITOR_RESP_TIME")]
        ENUM_CARD_VISITOR_RESP_TIME = 22,
        /// <summary>
        /// 更改 IC 卡种类
        /// </summary>
        [Description("ENUM_CARD_CHANGE_IC_CPU")]
        ENUM_CARD_CHANGE_IC_CPU = 23,
        /// <summary>
        /// 控制器设置卡
        /// </summary>
        [Description("ENUM_CARD_CONTROLLER_SET")]
        ENUM_CARD_CONTROLLER_SET = 24,
        /// <summary>
        /// 访客卡楼层地址设置
        /// </summary>
        [Description("ENUM_CARD_VISITOR_ADDRESS_SET")]
        ENUM_CARD_VISITOR_ADDRESS_SET = 25,
        /// <summary>
        /// 读取用户资料
        /// </summary>
        [Description("ENUM_CARD_READ_USER_DATA")]
        ENUM_CARD_READ_USER_DATA = 26,
        /// <summary>
        /// 获取控制器联网信息
        /// </summary>
        [Description("ENUM_CARD_GET_NETWORK")]
        ENUM_CARD_GET_NETWORK = 27,
        /// <summary>
        /// 电补登记
        /// </summary>
        [Description("ENUM_CARD_ELENO_ADDITION")]
        ENUM_CARD_ELENO_ADDITION = 28,
        /// <summary>
        /// 电扣登记
        /// </summary>
        [Description("ENUM_CARD_ELENO_SUBTRACT")]
        ENUM_CARD_ELENO_SUBTRACT = 29,
        /// <summary>
        /// 防复制开关
        /// </summary>
        [Description("ENUM_CARD_ANTI_COPY_SWITCH")]
        ENUM_CARD_ANTI_COPY_SWITCH = 30,
        /// <summary>
        /// 通门楼层
        /// </summary>
        [Description("ENUM_CARD_THROUGH_DOOR_LAYER")]
        ENUM_CARD_THROUGH_DOOR_LAYER = 31,
        /// <summary>
        /// 自检卡
        /// </summary>
        [Description("ENUM_SELF_INSPECTION_CARD")]
        ENUM_SELF_INSPECTION_CARD = 32,
        [Description("ENUM_CARD_SHIELD_ROOM")]
        ENUM_CARD_SHIELD_ROOM = 33,
        [Description("ENUM_CARD_UNBLOCK_CARD")]
        ENUM_CARD_UNBLOCK_CARD = 34,

    }
}
