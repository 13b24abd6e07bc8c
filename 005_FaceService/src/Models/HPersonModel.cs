/*
 * Holds one person record as settable public properties with no logic of its own; every value is a
 * string except face_data, which is an array of strings.
 */
namespace FaceService.Models
{
    public class HPersonModel
    {
        public string result { get; set; }
        public string reason { get; set; }
        public string command { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public string capturejpg { get; set; }
        /// <summary>
        /// Nothing in this class initializes this array, so it stays null until assigned.
        /// </summary>
        public string[] face_data { get; set; }
        public string userType { get; set; }
        public string job_num { get; set; }
        public string recogPermission { get; set; }
        public string icCard { get; set; }
        public string throughStartTime { get; set; }
        public string throughFinisthTime { get; set; }
        public string accessCard { get; set; }
        public string tag { get; set; }
    }
}
