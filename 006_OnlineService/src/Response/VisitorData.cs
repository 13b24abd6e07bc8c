using System.Collections.Generic;

namespace OnlineService.Response
{
    public class VisitorData : ResponseData
    {
        public List<VisitorInfo> Data
        {
            get;
            set;
        }
    }

    public class VisitorInfo
    {
        /// <summary>
        /// 数据来源：用户请求获得
        ///访客的id
        /// </summary>		
        public int id
        {
            get;
            set;
        }

        /// <summary>
        /// 数据来源：用户请求获得
        ///访客的姓名
        /// </summary>		
        public string visitorname
        {
            get;
            set;
        }

        /// <summary>
        /// 数据来源：用户请求获得
        ///访客的性别
        /// </summary>		
        public string lc
        {
            get;
            set;
        }

        /// <summary>
        /// 数据来源：用户请求获得
        ///访客的手机号码
        /// </summary>		
        public string visitorphone
        {
            get;
            set;
        }

        /// <summary>
        /// 数据来源：用户请求获得
        ///访客登记的线上还是现场
        /// </summary>		
        public string hostname
        {
            get;
            set;
        }

        /// <summary>
        /// 数据来源：用户请求获得
        ///房间
        /// </summary>		
        public string fangjian
        {
            get;
            set;
        }

        /// <summary>
        /// 数据来源：用户请求获得
        ///访客照片在布控空间的索引号
        /// </summary>		
        public string indexes
        {
            get;
            set;
        }
    }
}
