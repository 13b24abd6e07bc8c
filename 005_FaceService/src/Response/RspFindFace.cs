/*
 * Result type whose data property is a list of UFaceModel entries.
 */
using FaceService.Models;
using System.Collections.Generic;

namespace FaceService.Response
{
    public class RspFindFace : UFaceResult
    {
        public List<UFaceModel> data { get; set; }
    }
}
