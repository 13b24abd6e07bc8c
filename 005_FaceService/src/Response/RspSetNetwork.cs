/*
 * Result type whose data property holds a UFaceNetwork beside the UFaceResult fields.
 */
using FaceService.Models;

namespace FaceService.Response
{
    public class RspSetNetwork : UFaceResult
    {
        public UFaceNetwork data { get; set; }
    }

}
