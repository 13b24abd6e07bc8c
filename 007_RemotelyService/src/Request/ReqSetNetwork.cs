/*
 * Packs a password with the ip, mask and gateway arguments for a POST to "RemotePersion",
 * expecting ResponseModel.
 */
namespace RemotelyService.Request
{
    public class ReqSetNetwork : IRequest<Response.ResponseModel>
    {
        public ReqSetNetwork(string pwd, string ip, string mask, string gateway)
        {
            pass = pwd;
            Localip = ip;
            Sub = mask;
            gw = gateway;
        }

        public string Url => "RemotePersion";
        public string Method => "POST";
        public string pass { get; set; }
        public string Localip { get; set; }
        /// <summary>
        /// The constructor sets neither port nor IsAuto, so both stay null unless assigned.
        /// </summary>
        public string port { get; set; }
        public string Sub { get; set; }
        public string gw { get; set; }
        public string IsAuto { get; set; }
    }
}
