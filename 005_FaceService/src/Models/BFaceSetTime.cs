/*
 * Holds a time mode and a local time string; the two-argument constructor sets both in one step.
 */
using FaceService.Common;

namespace FaceService.Models
{
    public class BFaceSetTime
    {

        /// <summary>
        /// Leaves TimeMode at 0 and LocalTime null until they are assigned.
        /// </summary>
        public BFaceSetTime() { }
        public BFaceSetTime(int mode, string datetime) { TimeMode = mode; LocalTime = datetime; }
        public int TimeMode { get; set; }
        public string LocalTime { get; set; }
    }
}
