/*
 * Queries "faceVolume" with a POST whose only field is the password, and expects RspFaceVolume
 * back.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;

namespace FaceService.Request
{
    public class ReqFaceVolume : IUFaceRequest<RspFaceVolume>
    {
        public ReqFaceVolume() { }
        public ReqFaceVolume(string pwd) 
        {
            pass = pwd;
        }

        public string Url => "faceVolume";

        public string Method => "POST";

        private string password;
        /// <summary>
        /// This property is backed by the private password field, and the constructor writes
        /// through it, so both paths store the value in the same place.
        /// </summary>
        public string pass
        {
            get { return password; }
            set { password = value; }
        }
    }
}
