/*
 * Property bag for a request, carrying an action name, person type and id, a person object, and
 * integer fields for photo retrieval, result and photo change.
 */
using System;

namespace FaceService.Models
{
    public class BFaceRequest
    {
        public string Action { get; set; }
        public int PersonType { get; set; }
        public string PersonId { get; set; }
        public int GetPhoto { get; set; }
        public BPersonInfo PersonInfo { get; set; }
        public int Result { get; set; }
        public int ChangePhoto { get; set; }
    }
}
