/*
 * Reads the volume with a POST to "getVolume", typed to RspGetVolume, and pass is the only field.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;

namespace FaceService.Request
{
    public class ReqGetVolume : IUFaceRequest<RspGetVolume>
    {
        public ReqGetVolume() { }
        /// <summary>
        /// The constructor sets the password through the property, so the private field ends up
        /// holding it.
        /// </summary>
        public ReqGetVolume(string pwd) 
        { 
            pass = pwd;
        }
        public string Url => "getVolume";

        public string Method => "POST";


        private string password;


        public string pass
        {
            get { return password; }
            set { password = value; }
        }
    }
}
