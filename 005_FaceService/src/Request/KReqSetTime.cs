/*
 * Builds a POST to "/setTime" that shares the session-based interface with the alarm request. Only
 * device_time, time_zone and device_id go into the JSON body, because Newtonsoft skips the
 * JsonIgnore-marked members.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FaceService.Request
{
    public class KReqSetTime : IKFaceRequest<KCurrentResult>
    {
        public KReqSetTime() { }
        /// <summary>
        /// The timestamp is stored as whole seconds in an int, and time_zone stays 0 unless it is
        /// set afterwards.
        /// </summary>
        public KReqSetTime(string sid,int timestamp) 
        {
            this.sessionid = sid;
            this.device_time = timestamp;
        }


        [JsonIgnore]
        public string Url => "/setTime";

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
        public List<string> MulFiles { get; set; }

        /// <summary>
        /// 设备时间->时间戳的秒数
        /// </summary>
        public int device_time { get; set; }

        /// <summary>
        /// 时区
        /// </summary>
        public int time_zone { get; set; }

        /// <summary>
        /// ntp服务器id
        /// </summary>
        public int device_id { get; set; } = 0;
    }
}
