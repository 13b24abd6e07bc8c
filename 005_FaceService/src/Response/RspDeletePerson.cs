/*
 * Pairs the UFaceResult base with data whose effective and invalid fields are plain strings.
 */
using FaceService.Models;

namespace FaceService.Response
{
    public class RspDeletePerson:UFaceResult
    {
        public DeleteRult data { get; set; }
    }
    public class DeleteRult
    {
        public string effective { get; set; }
        public string invalid { get; set; }
    }
}
