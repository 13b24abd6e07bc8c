namespace DbEntity.Models
{
    /// <summary>
    /// 单位充值信息
    /// </summary>
    public class EleGroupEntity
    {
        /// <summary>
        /// MySQL 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 电云系统公司名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 门派名称
        /// </summary>
        public string Menpai { get; set; }
        /// <summary>
        /// 充值方式
        /// </summary>
        public int CallType { get; set; }
        /// <summary>
        /// 培训时长类型
        /// </summary>
        public int AvailableTime { get; set; }
        /// <summary>
        /// 充值时长
        /// </summary>
        public string Recharge { get; set; }
        /// <summary>
        /// 生效日期 年/月/日
        /// </summary>
        public string EffectiveDate { get; set; }
        /// <summary>
        /// 生效时间段 例如：8:00,12:00
        /// </summary>
        public string TimeInterval { get; set; }
        /// <summary>
        /// 生效星期 逗号分割
        /// </summary>
        public string AvailableWeek { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public EleGroupEntity()
        {

        }

        public EleGroupEntity(int Id)
        {
            this.Id = Id;
        }
    }
}
