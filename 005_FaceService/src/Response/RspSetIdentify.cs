/*
 * Result type whose data property holds a UIdentifyModel beside the UFaceResult fields.
 */
using FaceService.Models;

namespace FaceService.Response
{
    public class RspSetIdentify : UFaceResult
    {
        public UIdentifyModel data { get; set; }
    }


}
