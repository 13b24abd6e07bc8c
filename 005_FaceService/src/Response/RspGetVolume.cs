/*
 * Pairs the UFaceResult base with a VolumeModel payload held in data.
 */
using FaceService.Models;

namespace FaceService.Response
{
    public class RspGetVolume : UFaceResult
    {
        public VolumeModel data { get; set; }
    }
}
