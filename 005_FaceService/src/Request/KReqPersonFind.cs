/*
 * Builds the body of a person query POST that is answered with KRspPersonFind. offset and size
 * page the results, and query_condition carries the filters. The path, verb, session id and file
 * list are JsonIgnore'd, so only paging, get_feature and the condition are serialized.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FaceService.Request
{
    public class KReqPersonFind : IKFaceRequest<KRspPersonFind>
    {
        public KReqPersonFind() { }
        public KReqPersonFind(string sid) { SessionId = sid; }
        /// <summary>
        /// Shortcut for looking up one person: it fills only person_id, leaving offset and size at
        /// 0 and the other filters at their defaults.
        /// </summary>
        public KReqPersonFind(string sid, string person_id)
        {
            SessionId = sid;
            query_condition = new KQueryCondition { person_id = person_id };
        }

        [JsonIgnore]
        public string Url => "/person/query";
        [JsonIgnore]
        public string Method => "POST";
        [JsonIgnore]
        public string SessionId { get; set; }
        [JsonIgnore]
        public List<string> MulFiles { get; set; }
        public int offset { get; set; }
        public int size { get; set; }
        public bool get_feature { get; set; } = true;
        public KQueryCondition query_condition { get; set; }
    }

    public class KQueryCondition
    {

        public KQueryCondition() { }
        public KQueryCondition(string person_id)
        {
            this.person_id = person_id;
        }

        public string code { get; set; }
        public string name { get; set; }
        public string card_id { get; set; }
        public string person_id { get; set; }
        public int type { get; set; }
        public bool vague_enable { get; set; } = true;
        public List<KGroupInfo> groups { get; set; }
    }
}
