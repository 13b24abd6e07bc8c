using System.ComponentModel;

namespace DbEntity.Enums
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>
        /// 数据库类型-单机版
        /// </summary>
        [Description("ENUM_STAND_ALONE")]
        ENUM_STAND_ALONE = 0,

        /// <summary>
        /// 数据库类型-网络版
        /// </summary>
        [Description("ENUM_LOCAL_NETWORK")]
        ENUM_LOCAL_NETWORK = 1
    }


}
