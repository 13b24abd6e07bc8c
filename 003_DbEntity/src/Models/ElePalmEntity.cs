using DbEntity;
using DbEntity.DbHelper;
using System.Collections.Generic;

namespace DbEntity.Models
{
    /// <summary>
    /// 手掌实体
    /// </summary>
    public class ElePalmEntity
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 手掌编号
        /// </summary>
        public int SerialNumber { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public string PersonId { get; set; }

        /// <summary>
        /// 卡编号
        /// </summary>
        public string CardSnCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int CardType { get; set; }

        /// <summary>
        /// 门派
        /// </summary>
        public string Menpai { get; set; }

        /// <summary>
        /// 左手掌
        /// </summary>
        public string LeftPalm { get; set; }

        /// <summary>
        /// 右手掌
        /// </summary>
        public string RightPalm { get; set; }

        /// <summary>
        /// 呼梯类型
        /// </summary>
        public int CallType { get; set; }

        /// <summary>
        /// 可用次数
        /// </summary>
        public int AvailableTime { get; set; }

        /// <summary>
        /// 充值
        /// </summary>
        public string Recharge { get; set; }

        /// <summary>
        /// 生效日期
        /// </summary>
        public string EffectiveDate { get; set; }

        /// <summary>
        /// 时间间隔
        /// </summary>
        public string TimeInterval { get; set; }

        /// <summary>
        /// 可用星期
        /// </summary>
        public string AvailableWeek { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int FaceStatus { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public string AddTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }



        /// <summary>
        /// 权限列表
        /// </summary>
        public List<PalmPurviewEntity> Purview { get; set; }

        public ElePalmEntity()
        {
        }

        public ElePalmEntity(int id)
        {
            Id = id;
        }
    }
}
