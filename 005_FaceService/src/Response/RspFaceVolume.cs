/*
 * Result type whose data property holds a VolumeModel beside the UFaceResult fields.
 */
using FaceService.Models;

namespace FaceService.Response
{

    public class RspFaceVolume : UFaceResult
    {
        public VolumeModel data { get; set; }
    }
}
