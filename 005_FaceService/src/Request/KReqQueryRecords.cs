/*
 * Defines a record-query POST request whose reply is read as KRspQueryRecords, together with the
 * condition types nested in its body. The condition holds a time window and a list of alarm-type
 * filters, and each filter pairs one major type with optional minor types.
 */
using System.Collections.Generic;
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;

namespace FaceService.Request
{
    public class KReqQueryRecords : IKFaceRequest<KRspQueryRecords>
    {
        public KReqQueryRecords()
        {

        }

        public KReqQueryRecords(string sid)
        {
            SessionId = sid;
        }

        [JsonIgnore]
        public string Url { get { return KFaceConfig.HIK_QUERYRECORDS; } }

        [JsonIgnore]
        public string Method { get { return KFaceConfig.HTTP_POST; } }

        [JsonIgnore]
        public string SessionId { get; set; }

        [JsonIgnore]
        public List<string> MulFiles { get; set; }

        /// <summary>
        /// offset and size both start at 0 and are sent as they are, so any paging must be set by
        /// the caller.
        /// </summary>
        public int offset { get; set; } = 0;

        public int size { get; set; } = 0;

        public KQueryAlarm query_condition { get; set; }
    }

    /// <summary>
    /// The time strings are sent exactly as given; nothing here checks their format or that
    /// start_time comes before end_time.
    /// </summary>
    public class KQueryAlarm
    {
        //开始时间，格式yyyyMMddHHmmss,start_time< end_time
        public string start_time { get; set; }

        //结束时间，格式yyyyMMddHHmmss,start_time< end_time
        public string end_time { get; set; }

        /// <summary>
        /// Holds one or more alarm-type filters; it stays null unless the caller fills it.
        /// </summary>
        public List<KAlarmType> alarm_type { get; set; }
    }

    /// <summary>
    /// minor_type may be left null, since it only matters for the white-list and black-list major
    /// types.
    /// </summary>
    public class KAlarmType
    {
        //{BLACK_LIST, WHITE_LIST,DYNAMIC_FACE_DETECT}可选其一，当前事件大类型
        public string major_type { get; set; }

        //{CONTROL_FACE, TEMPORARY_VACCESS, STRANGER}可选其一或多，当前事件小类型,minor_type仅在“major_type”为“WHITE_LIST”和“BLACK_LIST”时有效
        public List<string> minor_type { get; set; }
    }
}
