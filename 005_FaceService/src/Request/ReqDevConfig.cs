/*
 * Requests the device configuration with a POST to "getDevConfig", typed to return RspDevConfig;
 * pass is the only payload field.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;

namespace FaceService.Request
{
    public class ReqDevConfig : IUFaceRequest<RspDevConfig>
    {
        public ReqDevConfig() { }
        public ReqDevConfig(string pwd)
        {
            pass = pwd;
        }
        public string Url => "getDevConfig";

        public string Method => "POST";
    

        public string pass { get; set; }
    }

   
}
