/*
 * Carries one elevator card record: card and cloud identifiers, holder details, type and call
 * settings, validity fields kept as strings, status and creation data. Apart from Id and the
 * optional status values set by the second constructor, every property is filled by the caller.
 * StatusArr and CardTypeArr hold several values, where CardStatus and CardType hold one.
 */
namespace DbEntity.Models
{
    public class EleCardEntity
    {
        public int Id
        {
            get;
            set;
        }

        public string CloudId
        {
            get;
            set;
        }

        public string CardSnCode
        {
            get;
            set;
        }

        public string Custom
        {
            get;
            set;
        }

        public int UserType
        {
            get;
            set;
        }

        public int CardType
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        public string Menpai
        {
            get;
            set;
        }

        public int EleNum
        {
            get;
            set;
        }

        public int InsideNumber
        {
            get;
            set;
        }

        public int CallType
        {
            get;
            set;
        }

        public int AvailableTime
        {
            get;
            set;
        }
        /// <summary>
        /// 充值截止日期
        /// </summary>
        public string Recharge
        {
            get;
            set;
        }
        /// <summary>
        /// 有效期起始时间
        /// </summary>
        public string EffectiveDate
        {
            get;
            set;
        }
        /// <summary>
        /// 有效时间段
        /// </summary>
        public string TimeInterval
        {
            get;
            set;
        }
        /// <summary>
        /// 有效时间周日-时间段
        /// </summary>
        public string AvailableWeek
        {
            get;
            set;
        }

        public int CardStatus
        {
            get;
            set;
        }

        public string CreateTime
        {
            get;
            set;
        }

        public string CardMaker
        {
            get;
            set;
        }

        public string Remark
        {
            get;
            set;
        }

        public EleCardEntity() { }

        /// <summary>
        /// StatusArr is assigned only when at least one status follows Id. So new EleCardEntity(4)
        /// leaves it null rather than an empty array, while new EleCardEntity(4, 1, 2) sets it to
        /// {1, 2}.
        /// </summary>
        public EleCardEntity(int Id, params int[] status)
        {
            this.Id = Id;
            if (status.Length > 0)
            {
                this.StatusArr = status;
            }
        }

        public int[] StatusArr { get; set; }

        public int[] CardTypeArr { get; set; }

        /// <summary>
        /// Returns a fixed comma-separated list of the seven weekday names, Monday first and Sunday
        /// last, no matter what the instance holds.
        /// </summary>
        public string GetWeek
        {
            get
            {
                return "周一,周二,周三,周四,周五,周六,周日";
            }
        }
    }
}
