/*
 * Pairs the UFaceResult base with a UFaceInfo payload held in data.
 */
using FaceService.Models;

namespace FaceService.Response
{
    public class RspDevInfo : UFaceResult
    {
        public UFaceInfo data { get; set; }
    }
}
