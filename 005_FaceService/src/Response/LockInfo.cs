/*
 * Holds locked, retry_time and unlockTime as auto-properties that keep default values until set.
 */
namespace FaceService.Response
{
    public class LockInfo
    {
        public bool locked { get; set; }
        public int retry_time { get; set; }

        public int unlockTime { get; set; }
    }
}
