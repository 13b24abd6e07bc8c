using DbEntity;
using DbEntity.DbHelper;

namespace DbEntity.Models
{
    /// <summary>
    /// 刷卡记录
    /// </summary>
    public class EleRecordEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// rid
        /// </summary>
        public string Rid { get; set; }

        /// <summary>
        /// 卡编号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int UserType { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 通行方式
        /// </summary>
        public int PassType { get; set; }

        /// <summary>
        /// 门派
        /// </summary>
        public string MenPai { get; set; }

        /// <summary>
        /// 自定义
        /// </summary>
        public string Custom { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        public string Floors { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// 设备Ip
        /// </summary>
        public string DeviceIP { get; set; }

        /// <summary>
        /// 设备Mac
        /// </summary>
        public string DeviceMac { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        public int DeviceType { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 电梯编号
        /// </summary>
        public int ElevatorId { get; set; }

        /// <summary>
        /// 电梯序列
        /// </summary>
        public int ElevatorNum { get; set; }

        /// <summary>
        /// 电梯名称
        /// </summary>
        public string ElevatorName { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public string RecordTime { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public string AddTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 刷卡时间
        /// </summary>
        public string DTime { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNum { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 进出方向
        /// </summary>
        public int InOut { get; set; }

        /// <summary>
        /// 电梯号
        /// </summary>
        public int EleNum { get; set; }

        /// <summary>
        /// 刷卡楼层
        /// </summary>
        public string Floor { get; set; }

        /// <summary>
        /// 记录类型
        /// </summary>
        public int DTypes { get; set; }

        /// <summary>
        /// 通行状态
        /// </summary>
        public int ElePass { get; set; }

        /// <summary>
        /// 是否已通行
        /// </summary>
        public int EleIsPass { get; set; }

        public EleRecordEntity()
        {

        }


        public EleRecordEntity(int rid , int type = 0)
        {
            Rid = rid.ToString();
            DTypes = type;
        }

        public EleRecordEntity(string rid , int type = 0)
        {
            Rid = rid;
            DTypes = type;
        }
    }
}
