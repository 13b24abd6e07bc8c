/*
 * Holds the fields for a POST to "cardRegister", pairing a password with a person id, with
 * CurrentResult as the expected reply.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;

namespace FaceService.Request
{
    public class ReqCardRegister : IUFaceRequest<CurrentResult>
    {
        public string Url => "cardRegister";

        public string Method => "POST";



        public string pass { get; set; }

        public string personId { get; set; }
    }
}
