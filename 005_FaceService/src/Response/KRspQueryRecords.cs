/*
 * Describes the reply to a record query. Data carries a total count, a returned count and a list
 * of alarm records. Each record nests faces under ext, and each face holds its recognition results
 * with name and certificate number.
 */
using FaceService.Models;
using System.Collections.Generic;

namespace FaceService.Response
{
    public class KRspQueryRecords : KFaceResult
    {
        public KQueryData data { get; set; }
    }
    public class KQueryData
    {
        public int total_count { get; set; }
        public int return_count { get; set; }
        public List<KAlarmRecord> list { get; set; }
    }
    public class KAlarmRecord
    {
        public int alarm_id { get; set; }
        public long alarm_time { get; set; }
        public string major_type { get; set; }
        public string minor_type { get; set; }
        public KAlarmExt ext { get; set; }

    }
    public class KAlarmExt
    {
        public List<KAlarmFace> faces { get; set; }
    }
    public class KAlarmFace
    {
        public List<KRecognitionInfo> recognition_infos { get; set; }
    }
    public class KRecognitionInfo
    {
        /// <summary>
        /// Decimal keeps fractional scores in exact base-ten digits instead of binary
        /// floating-point rounding.
        /// </summary>
        public decimal live_score { get; set; }
        public string person_name { get; set; }
        public string certificate_number { get; set; }
    }
}
