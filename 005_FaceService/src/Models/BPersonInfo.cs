/*
 * Describes one person: id, name, sex code, ID card, a time limit and validity window, an
 * extension object and a photo string.
 */
using FaceService.Common;

namespace FaceService.Models
{
    public class BPersonInfo
    {
        public string PersonId { get; set; }
        public string PersonName { get; set; }
        public int Sex { get; set; }
        public string IDCard { get; set; }
        public int LimitTime { get; set; }
        /// <summary>
        /// SaveTime, StartTime and EndTime are plain strings, so this type parses and checks no
        /// date format.
        /// </summary>
        public string SaveTime { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public BPersonExtension PersonExtension { get; set; }
        public string PersonPhoto { get; set; }
    }


}
