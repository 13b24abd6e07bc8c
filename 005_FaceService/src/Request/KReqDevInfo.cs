/*
 * Describes a GET to rpc/sys/device/info/ answered with KRspDevInfo; it has no body fields and
 * carries only the session id set through its constructor.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using FaceService.Models;
using FaceService.Response;

namespace FaceService.Request
{
    public class KReqDevInfo : IKFaceRequest<KRspDevInfo>
    {
        public KReqDevInfo()
        {
        }
        public KReqDevInfo(string sid)
        {
            this.SessionId = sid;
        }

        public string Url => "rpc/sys/device/info/";

        public string Method => "GET";

        public string SessionId { get; set; }

        public List<string> MulFiles { get; set; }
    }
}
