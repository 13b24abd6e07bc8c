/*
 * Pairs the UFaceResult base with a UFaceConfig payload held in data.
 */
using FaceService.Models;

namespace FaceService.Response
{
    public class RspDevConfig : UFaceResult
    {
        public UFaceConfig data { get; set; }
    }
}
