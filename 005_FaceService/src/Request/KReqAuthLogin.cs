/*
 * Describes the login call, sent as a POST to rpc/auth/login/ and answered with KRspAuthLogin.
 * Url, Method, SessionId and MulFiles are marked JsonIgnore, so Newtonsoft serializes only
 * username, password and session_id into the body.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using FaceService.Models;
using FaceService.Response;
using System.Security.Cryptography;


namespace FaceService.Request
{
    public class KReqAuthLogin : IKFaceRequest<KRspAuthLogin>
    {
        public KReqAuthLogin()
        {
        }

        /// <summary>
        /// Fills only the body fields, so the session id goes into session_id and SessionId stays
        /// unset.
        /// </summary>
        public KReqAuthLogin(string user, string pwd, string sid)
        {
            this.username = user;
            this.password = pwd;
            this.session_id = sid;
        }

        [JsonIgnore]
        public string Url => "rpc/auth/login/";

        [JsonIgnore]
        public string Method => "POST";

        [JsonIgnore]
        public string SessionId { get; set; }

        [JsonIgnore]
        public List<string> MulFiles { get; set; }

        public string username { get; set; }

        public string password { get; set; }

        public string session_id { get; set; }
    }
}
