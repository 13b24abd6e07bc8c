/*
 * Describes a POST to "/setAlarm" whose JSON body carries the alarm switch, image settings and two
 * nested rule objects. Newtonsoft leaves out the JsonIgnore-marked Url, Method, SessionId and
 * MulFiles. A new instance enables alarms, full images and border drawing, with image_quality 0
 * and both rules null until the caller sets them.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FaceService.Request
{
    public class KReqSetAlarm : IKFaceRequest<KCurrentResult>
    {
        public KReqSetAlarm() { }
        /// <summary>
        /// The session id goes only into the private field behind SessionId, so it never appears in
        /// the JSON body.
        /// </summary>
        public KReqSetAlarm(string sid) 
        {
            this.sessionid = sid;
        
        }


        [JsonIgnore]
        public string Url => "/setAlarm";

        [JsonIgnore]
        public string Method => "POST";

        private string sessionid;

        [JsonIgnore]
        public string SessionId
        {
            get { return sessionid; }
            set { sessionid = value; }
        }
        [JsonIgnore]
        public List<string> MulFiles { get ; set; }

        public bool enable { get; set; } = true;

        public bool full_image { get; set; } = true;
        public int image_quality { get; set; } =0;

        public bool draw_target_border { get; set; } = true;
        public KRetentionRule retention_rule { get; set; }
        public KRecordCountRule record_count_rule { get; set; }
    }

    /// <summary>
    /// enable starts as true; type, remove_time and retention_period stay 0 unless set.
    /// </summary>
    public class KRetentionRule
    {
        public bool enable { get; set; } =true;
        public int type { get; set; }
        public int remove_time { get; set; }
        public int retention_period { get; set; }

    }
    public class KRecordCountRule
    {
        public int recognition_record_count { get; set; }
        public int unrecognition_record_count { get; set; }
    }
}
