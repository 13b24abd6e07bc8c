/*
 * Sends a POST to "faceConfig" carrying the password, a callback URL and base64Enable, with
 * CurrentResult as the reply type.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;

namespace FaceService.Request
{
    public class ReqFaceConfig : IUFaceRequest<CurrentResult>
    {
        public ReqFaceConfig() { }
        public ReqFaceConfig(string pwd,string url)
        {
            pass = pwd;
            callbackUrl = url;
        }
        public string Url => "faceConfig";

        public string Method => "POST";



        public string pass { get; set; }


        public string callbackUrl { get; set; }


        /// <summary>
        /// This is an int rather than a bool, and it stays 0 unless set, even when the two-argument
        /// constructor is used.
        /// </summary>
        public int base64Enable { get; set; }
    }

    
}
