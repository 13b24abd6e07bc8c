/*
 * Describes a POST to the groups listing endpoint that expects a KRspGetGroups reply; every
 * property is JsonIgnore'd, so Newtonsoft serializes the request body as an empty object.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FaceService.Request
{
    public class KReqGetGroups : IKFaceRequest<KRspGetGroups>
    {
        public KReqGetGroups() { }
        public KReqGetGroups(string sid) { SessionId = sid; }

        [JsonIgnore]
        public string Url => "/get/groups";
        [JsonIgnore]
        public string Method => "POST";
        [JsonIgnore]
        public string SessionId { get; set; }
        [JsonIgnore]
        public List<string> MulFiles { get; set; }
    }
}
