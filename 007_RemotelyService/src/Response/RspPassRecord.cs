namespace RemotelyService.Response
{
    /// <summary>
    /// 查询通行记录返回值
    /// </summary>
    public class RspPassRecord
    {
        string _cid;


        /// <summary>
        /// 卡ID
        /// </summary>
        public string Cid { get => _cid; set => _cid = value; }

        string _goType;

        /// <summary>
        /// 通行类型
        /// </summary>
        public string GoType { get => _goType; set => _goType = value; }

        string _userType;

        /// <summary>
        /// 用户类型
        /// 0:未知 1:固定卡 2:访客 3:通行密码  4:二维码 5:身份证 6:面部识别
        /// </summary>
        public string UserType { get => _userType; set => _userType = value; }

        string _cradId;

        /// <summary>
        /// 门磁ID
        /// </summary>
        public string CradId { get => _cradId; set => _cradId = value; }

        string _leftCount;

        /// <summary>
        /// 剩余次数
        /// </summary>
        public string LeftCount { get => _leftCount; set => _leftCount = value; }

        string _time;

        /// <summary>
        /// 通行时间
        /// </summary>
        public string Time { get => _time; set => _time = value; }
    }
}
