/*
 * Result type whose data property holds a UFaceConfig beside the UFaceResult fields.
 */
using FaceService.Models;

namespace FaceService.Response
{

    public class RspSetConfig : UFaceResult
    {
        public UFaceConfig data { get; set; }
    }
}
