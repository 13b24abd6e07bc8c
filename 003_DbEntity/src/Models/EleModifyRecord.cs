namespace DbEntity.Models
{
    /// <summary>
    /// 系统修改记录
    /// </summary>
    public class EleModifyRecord
    {
        /// <summary>
        /// MySQL 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 自定义 Key
        /// </summary>
        public string CustomKey { get; set; }

        /// <summary>
        /// 修改类型
        /// </summary>
        public int ModifyType { get; set; }

        /// <summary>
        /// 修改后内容
        /// </summary>
        public string AfterBody { get; set; }

        /// <summary>
        /// 修改前内容
        /// </summary>
        public string BeforeBody { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifyTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public EleModifyRecord()
        {

        }

        public EleModifyRecord(string key)
        {
            CustomKey = key;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public EleModifyRecord(EleCardEntity entity, int type)
        {
            CustomKey = entity.CardSnCode;
            ModifyType = type;
        }
    }
}
