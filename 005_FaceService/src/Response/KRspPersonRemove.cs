/*
 * Describes the reply to removing people: data holds a list of entries, each pairing a person_id
 * with an integer error value.
 */
using FaceService.Models;
using System.Collections.Generic;

namespace FaceService.Response
{
    public class KRspPersonRemove : KFaceResult
    {
        public KPersonErrorList data { get; set; }
    }
    public class KPersonErrorList
    {
        public List<KPersonRemove> person_error_list { get; set; }
    }
    public class KPersonRemove
    {
        public int error { get; set; }
        public string person_id { get; set; }
    }
}
