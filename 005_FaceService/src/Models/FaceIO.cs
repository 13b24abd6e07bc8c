/*
 * Holds a single integer count of seconds, which starts at 0.
 */
namespace FaceService.Models
{
    public class FaceIO
    {
        public int ContinueSeconds { get; set; }
    }
}
