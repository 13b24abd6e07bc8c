/*
 * Asks for device information with a POST to "getDevInfo", and RspDevInfo is the reply type.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;

namespace FaceService.Request
{
    public class ReqDevInfo : IUFaceRequest<RspDevInfo>
    {
        public ReqDevInfo() { }
        public ReqDevInfo(string pwd) 
        { 
            pass = pwd;
        }


        public string Url => "getDevInfo";

        public string Method => "POST";


        private string password;


        /// <summary>
        /// pass wraps the private password field, so Newtonsoft writes the value under the name
        /// "pass".
        /// </summary>
        public string pass
        {
            get { return password; }
            set { password = value; }
        }
    }
}
