/*
 * Describes a person-modify POST request whose reply is read as KRspPerson. The members marked
 * JsonIgnore (endpoint, method, session and file list) are left out of JSON serialization, so only
 * the lower-case properties form the request body.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json.Linq;

namespace FaceService.Request
{
    public class KReqPersonModify : IKFaceRequest<KRspPerson>
    {
        public KReqPersonModify()
        { }

        public KReqPersonModify(string sid)
        {
            SessionId = sid;
        }

        [JsonIgnore]
        public string Url { get { return KFaceConfig.KPERSON_MODIFY; } }

        [JsonIgnore]
        public string Method { get { return KFaceConfig.HTTP_POST; } }

        [JsonIgnore]
        public string SessionId { get; set; }

        [JsonIgnore]
        public List<string> MulFiles { get; set; }

        public string person_id { get; set; }
        public KFaceInfo face_data { get; set; }
        public KPersonInfo person_info { get; set; }
        /// <summary>
        /// Defaults to true, so face filtering is sent as enabled unless a caller turns it off.
        /// </summary>
        public bool enable_face_filter { get; set; } = true;
        public List<KGroupInfo> groups { get; set; }
    }
}
