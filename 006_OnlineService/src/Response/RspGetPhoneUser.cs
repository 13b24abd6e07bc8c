/*
 * Describes the reply to a phone-user query. RspGetPhoneUser holds one PhoneUserData, whose Data
 * property holds a list of PhoneUser records. Each record is a plain holder for an integer id and
 * string fields for name, phone, device number, MAC and building name. Every property only reads
 * or writes its backing field, with no checks or defaults.
 */
namespace OnlineService.Response
{
    public class RspGetPhoneUser : BaseResponse
    {
        private PhoneUserData data;

        /// <summary>
        /// 用例实体列表
        /// </summary>
        public PhoneUserData Data
        {
            get { return this.data; }
            set { this.data = value; }
        }
    }

    public class PhoneUserData : ResponseData
    {
        /// <summary>
        /// Nothing creates this list, so Data is null rather than empty until it is assigned, and
        /// callers iterating it must handle null.
        /// </summary>
        private System.Collections.Generic.List<PhoneUser> list;

        /// <summary>
        /// 用例实体列表
        /// </summary>
        public System.Collections.Generic.List<PhoneUser> Data
        {
            get { return this.list; }
            set { this.list = value; }
        }
    }

    /// <summary>
    /// 门口机
    /// </summary>
    public class PhoneUser
    {
        private int userId;
        private string trueName;
        private string phoneNumber;
        private string linkId;
        private string macAddress;
        private string roomNick;

        /// <summary>
        /// The value is stored in userId but exposed as id. Unlike the string fields, an unset id
        /// reads as 0, not null.
        /// </summary>
        public int id
        {
            get { return this.userId; }
            set { this.userId = value; }
        }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string true_name
        {
            get { return this.trueName; }
            set { this.trueName = value; }
        }

        /// <summary>
        /// 手机号
        /// </summary>
        public string phone
        {
            get { return this.phoneNumber; }
            set { this.phoneNumber = value; }
        }

        /// <summary>
        /// 设备编号
        /// </summary>
        public string linkid
        {
            get { return this.linkId; }
            set { this.linkId = value; }
        }

        /// <summary>
        /// 梯口MAC
        /// </summary>
        public string mc
        {
            get { return this.macAddress; }
            set { this.macAddress = value; }
        }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string RoomNick
        {
            get { return this.roomNick; }
            set { this.roomNick = value; }
        }
    }
}
