/*
 * Pairs the UFaceResult base with a UFacePerson payload held in data.
 */
using FaceService.Models;

namespace FaceService.Response
{
    public class RspCreatePerson : UFaceResult
    {
        public UFacePerson data { get; set; }
    }
}
