/*
 * Holds a challenge, salt, session id and server SDK version as plain get/set string pairs with no
 * checks, and any field never assigned stays null.
 */
using System.Runtime;

namespace FaceService.Response
{
    public class KChallenge
    {
        private string _challenge;
        private string _salt;
        private string _session_id;
        private string _svr_sdk_ver;

        public string challenge { get => _challenge; set => _challenge = value; }
        public string salt { get => _salt; set => _salt = value; }
        public string session_id { get => _session_id; set => _session_id = value; }
        public string svr_sdk_ver { get => _svr_sdk_ver; set => _svr_sdk_ver = value; }
    }
}
