/*
 * Login request typed to return an RspSysLogin, routed to the SysLogin method and Login service
 * with a user name and password.
 */
using OnlineService.Response;

namespace OnlineService.Request
{
    public class ReqSysLogin : IRequest<RspSysLogin>
    {
        string userName_;
        string passWd_;


        public string Method => "SysLogin";

        public string Service => "Login";

        public string userName { get => userName_; set => userName_ = value; }
        public string passWd { get => passWd_; set => passWd_ = value; }
        /// <summary>
        /// Leaves both strings null until they are set.
        /// </summary>
        public ReqSysLogin() { }
        public ReqSysLogin(string UserName , string Passwd) 
        {
            userName = UserName;
            passWd = Passwd;
        }
    }
}
