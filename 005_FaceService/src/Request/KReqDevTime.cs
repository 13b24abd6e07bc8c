/*
 * Describes a GET to rpc/cfgs/system/time/ answered with KRspDevTime; it has no body fields and
 * carries only the session id passed to its constructor.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using FaceService.Models;
using FaceService.Response;

namespace FaceService.Request
{
    public class KReqDevTime : IKFaceRequest<KRspDevTime>
    {
        public KReqDevTime()
        {
        }
        public KReqDevTime(string sid)
        {
            this.SessionId = sid;
        }

        public string Url => "rpc/cfgs/system/time/";

        public string Method => "GET";

        public string SessionId { get; set; }

        public List<string> MulFiles { get; set; }
    }
}
