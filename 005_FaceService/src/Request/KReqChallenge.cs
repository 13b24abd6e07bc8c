/*
 * Describes the challenge call, a POST to rpc/auth/challenge/ that carries a username and is
 * answered with KRspChallenge.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using FaceService.Models;
using FaceService.Response;
using System.Security.Cryptography;


namespace FaceService.Request
{
    public class KReqChallenge : IKFaceRequest<KRspChallenge>
    {
        public KReqChallenge()
        {
        }

        public KReqChallenge(string user)
        {
            this.username = user;
        }

        public string Url => "rpc/auth/challenge/";

        public string Method => "POST";

        public List<string> MulFiles { get; set; }

        public string SessionId { get; set; }

        /// <summary>
        /// No property here is marked JsonIgnore, so Newtonsoft output would include Url, Method,
        /// SessionId and MulFiles alongside username.
        /// </summary>
        public string username { get; set; }
    }
}
