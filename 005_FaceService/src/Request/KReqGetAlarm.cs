/*
 * Describes a GET to rpc/play/task/current/ answered with KCurrentResult. Every property is marked
 * JsonIgnore, so Newtonsoft serializes an instance as an empty object and the session id travels
 * only through SessionId.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using FaceService.Models;
using FaceService.Response;

namespace FaceService.Request
{
    public class KReqGetAlarm : IKFaceRequest<KCurrentResult>
    {
        public KReqGetAlarm()
        {
        }
        public KReqGetAlarm(string sid)
        {
            this.SessionId = sid;
        }

        [JsonIgnore]
        public string Url => "rpc/play/task/current/";

        [JsonIgnore]
        public string Method => "GET";

        [JsonIgnore]
        public string SessionId { get; set; }

        [JsonIgnore]
        public List<string> MulFiles { get; set; }
    }
}
