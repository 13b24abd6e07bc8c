/*
 * Models the body of a person-creation POST that is answered with KRspPerson. The path, verb,
 * session id and file list are JsonIgnore'd, so only the snake_case properties reach the JSON
 * body. That body nests KPersonInfo for identity details and KFaceInfo for face input, which holds
 * a list of KFaceData entries.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FaceService.Request
{
    public class KReqPersonCreate : IKFaceRequest<KRspPerson>
    {
        public KReqPersonCreate() { }
        public KReqPersonCreate(string sid) { SessionId = sid; }

        [JsonIgnore]
        public string Url => "/person/create";
        [JsonIgnore]
        public string Method => "POST";
        [JsonIgnore]
        public string SessionId { get; set; }
        [JsonIgnore]
        public List<string> MulFiles { get; set; }
        public string person_id { get; set; }
        public KFaceInfo face_data { get; set; }
        public KPersonInfo person_info { get; set; }
        public bool enable_face_filter { get; set; } = true;
        /// <summary>
        /// Left null by default, and under Newtonsoft's default settings a null list is written as
        /// a JSON null rather than omitted.
        /// </summary>
        public List<KGroupInfo> groups { get; set; } = null;
    }

    public class KPersonInfo
    {
        public string name { get; set; }
        public int gender { get; set; }
        public string code { get; set; }
        public string type { get; set; }
        public string id { get; set; }
        public string card_id { get; set; }
        public string visit_time { get; set; }
        public int visit_time_expire_delete { get; set; }
        public string visit_target { get; set; }
        public string remarks { get; set; }
    }

    public class KFaceInfo
    {
        public List<KFaceData> data { get; set; }
        /// <summary>
        /// Defaults to 0, and save_image defaults to true, so a face entry sent without setting
        /// them carries those values.
        /// </summary>
        public int data_type { get; set; } = 0;
        public bool save_image { get; set; } = true;
        public string feature_version { get; set; }
    }

    public class KFaceData
    {
        public int data_size { get; set; }
        public string img_name { get; set; } = null;
        public string image_type { get; set; } = null;
        public float compare_score { get; set; } = 0;
    }
}
