/*
 * Wraps only a password in a POST to "RemotePersion", expecting a ResponseModel back.
 */
namespace RemotelyService.Request
{
    public class ReqResetDevice : IRequest<Response.ResponseModel>
    {
        public ReqResetDevice(string pwd)
        {
            pass = pwd;
        }

        public string Url => "RemotePersion";
        public string Method => "POST";
        public string pass { get; set; }
    }
}
