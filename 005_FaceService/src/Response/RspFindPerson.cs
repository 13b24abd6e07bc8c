/*
 * Result type whose data property is a list of UFacePerson entries.
 */
using FaceService.Models;
using System.Collections.Generic;

namespace FaceService.Response
{
    public class RspFindPerson : UFaceResult
    {
        public List<UFacePerson> data { get; set; }
    }
}
