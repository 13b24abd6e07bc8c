using DbEntity.Enums;

using System.Linq;

using static DbEntity.CustomerAttribute;

namespace DbEntity.Models
{
    /// <summary>
    /// 电梯表 最外层
    /// </summary>
    public class ElevatorsEntity
    {
        public int Id { get; set; }

        /// <summary>
        /// 电梯号
        /// </summary>
        public int ElevatorNum { get; set; }

        /// <summary>
        /// 电梯类型
        /// </summary>
        public int ElevatorType { get; set; }

        public ElevatorType EleType
        {
            get { return (ElevatorType)ElevatorType; }
            set { ElevatorType = (int)value; }
        }

        /// <summary>
        /// 电梯名称
        /// </summary>
        public string ElevatorName { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        public int Floors { get; set; }

        /// <summary>
        /// 老梯控制楼层
        /// </summary>
        public string OldControlFloor { get; set; }

        /// <summary>
        /// 起始楼层
        /// </summary>
        public int StartFloor { get; set; }

        /// <summary>
        /// 结束楼层
        /// </summary>
        public int EndFloor { get; set; }

        /// <summary>
        /// 排字信息，老梯楼层组合
        /// </summary>
        public string ControlFloor { get; set; }

        /// <summary>
        /// 楼层别名
        /// </summary>
        public string FloorAlias { get; set; }

        /// <summary>
        /// 楼栋号
        /// </summary>
        public string EleNum { get; set; }

        /// <summary>
        /// 控制器IP
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public string AddTime { get; set; }

        /// <summary>
        /// 老梯控制楼层
        /// </summary>
        [CreateSqlIgnore]
        public string GetControlFloor
        {
            get
            {
                return ControlFloor;
            }
        }

        /// <summary>
        /// 获取楼层
        /// </summary>

        [CreateSqlIgnore]
        public string GetAllFloors
        {
            get
            {
                if (StartFloor == EndFloor)
                    return StartFloor.ToString();
                else
                    return $"{StartFloor}-{EndFloor}";
            }
        }
        [CreateSqlIgnore]
        public string GetAllAlias
        {
            get
            {
                if (FloorAlias.IsEmpty())
                    return ElevatorName;
                return $"{ElevatorName}[{FloorAlias.Trim().Split(' ').First()}]";
            }
        }
        /// <summary>
        /// 使用别名
        /// </summary>
        /// <param name="floors"></param>
        /// <returns></returns>
        [CreateSqlIgnore]
        public string GetAlias(string floors)
        {
            return GetReStr(floors, FloorAlias);
        }

        /// <summary>
        /// 使用别名
        /// </summary>
        /// <param name="floors"></param>
        /// <returns></returns>
        [CreateSqlIgnore]
        public string UseAlias(string floors)
        {
            return GetAlias(floors);
        }
    }
}
