namespace DbEntity.Models
{
    /// <summary>
    /// 电云系统用户
    /// </summary>
    public class EleCloudUserEntity
    {
        /// <summary>
        /// MySQL 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public int CId { get; set; }

        /// <summary>
        /// 门牌
        /// </summary>
        public string MenPai { get; set; }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string TrueName { get; set; }
        /// <summary>
        /// 注册/登录手机号
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// WX:OpenId
        /// </summary>
        public string LinkId { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public string AddTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
