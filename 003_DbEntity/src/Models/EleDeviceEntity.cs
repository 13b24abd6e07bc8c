/*
 * A plain data entity describing one device tied to an elevator, with settable fields for its
 * number, type, network address, credentials and notes. Elevator, Type and ConnKey keep no value
 * of their own: each reads and writes EleNum, DvcType or Key, and carries CreateSqlIgnore. The
 * constructors fill EleArr or Types as lists of elevator numbers or device type codes.
 */
using DbEntity.Enums;

namespace DbEntity.Models
{
    /// <summary>
    /// 设备映射
    /// </summary>
    public class EleDeviceEntity
    {
        public int Id { get; set; }

        /// <summary>
        /// 电梯号
        /// </summary>
        public int EleNum { get; set; }

        /// <summary>
        /// Setting Elevator sets EleNum, so the two always hold the same number.
        /// </summary>
        [CustomerAttribute.CreateSqlIgnore]
        public int Elevator { get => EleNum; set => EleNum = value; }

        public int[] EleArr { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string Name { get; set; }

        public int DvcType { get; set; }

        [CustomerAttribute.CreateSqlIgnore]
        public int Type { get => DvcType; set => DvcType = value; }

        public int[] Types { get; set; }

        /// <summary>
        /// 设备IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// 网关
        /// </summary>
        public string Gateway { get; set; }

        /// <summary>
        /// Mac
        /// </summary>
        public string Mac { get; set; }

        /// <summary>
        /// 链接密钥
        /// </summary>
        public string Key { get; set; }

        [CustomerAttribute.CreateSqlIgnore]
        public string ConnKey { get => Key; set => Key = value; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Passwd { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public string AddTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public EleDeviceEntity()
        {
        }

        public EleDeviceEntity(int[] eids)
        {
            // Keeps the caller's array reference, so later changes to that array show through
            // EleArr.
            EleArr = eids;
        }

        public EleDeviceEntity(int EleNum)
        {
            Elevator = EleNum;
            // Types gets exactly these eight DeviceType values as ints; a new enum member isn't
            // included unless added here.
            Types = new int[] {
                (int) DeviceType.PC,
                (int) DeviceType.浏览器,
                (int) DeviceType.APP,
                (int) DeviceType.业务服务器,
                (int) DeviceType.安全服务器,
                (int) DeviceType.WebSocket,
                (int) DeviceType.SUBScriber,
                (int) DeviceType.智能召唤
            };
        }

        /// <summary>
        /// A call with only an elevator number binds to the one-argument constructor, not this one,
        /// so it gets the default eight types.
        /// </summary>
        public EleDeviceEntity(int EleNum,params int[] DeviceTypes)
        {
            Elevator = EleNum;
            Types = DeviceTypes;
        }
    }
}
