/*
 * Asks for resident phone users in one xqId together with a maxLinkid, typed to RspGetPhoneUser;
 * the two-argument constructor fills both fields at once.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    /// <summary>
    /// 获取住户三元组
    /// </summary>
    public class ReqGetPhoneUser : BaseRequest, IRequest<RspGetPhoneUser>
    {
        public ReqGetPhoneUser() { }
        /// <summary>
        /// 返回【指定】小区下所有用户手机号。
        /// </summary>
        /// <param name="xqid"></param>
        /// <param name="maxid"></param>
        public ReqGetPhoneUser(int xqid, int maxid)
        {
            xqId = xqid;
            maxLinkid= maxid;
        }


        public string Service => "OnlineService.GetPhoneUser";
        /// <summary>
        /// 小区ID
        /// </summary>
        public int xqId { get; set; }

        /// <summary>
        /// This explicit default of 0 also holds when the parameterless constructor is used.
        /// </summary>
        public int maxLinkid { get; set; } = 0;

    }
}
