/*
 * Describes the reply to a person search. The base result carries the outcome, and data holds two
 * counts plus a list of people, each with an id, info, three face image strings and groups.
 */
using FaceService.Models;
using System.Collections.Generic;

namespace FaceService.Response
{
    public class KRspPersonFind : KFaceResult
    {
        public KListModels data { get; set; }
    }
    public class KListModels
    {
        public int count { get; set; }
        public int total_count { get; set; }
        public List<KPsersonList> person_list { get; set; }
    }
    public class KPsersonList
    {
        public string person_id { get; set; }
        /// <summary>
        /// Person info and group entries reuse the Request namespace types rather than separate
        /// response types.
        /// </summary>
        public Request.KPersonInfo person_info { get; set; }
        public string face_image1 { get; set; }
        public string face_image2 { get; set; }
        public string face_image3 { get; set; }
        public List<Request.KGroupInfo> groups { get; set; }
    }
}
