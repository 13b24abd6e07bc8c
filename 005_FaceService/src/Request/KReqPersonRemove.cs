/*
 * Builds a person-remove POST request whose reply is read as KRspPersonRemove, naming the people
 * to remove by id.
 */
using System.Collections.Generic;
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;

namespace FaceService.Request
{
    public class KReqPersonRemove : IKFaceRequest<KRspPersonRemove>
    {
        public KReqPersonRemove()
        {

        }

        /// <summary>
        /// Because of params, callers can pass any number of ids directly; with none,
        /// person_id_list becomes an empty array, not null.
        /// </summary>
        public KReqPersonRemove(string sid, params string[] pids)
        {
            SessionId = sid;
            person_id_list = pids;
        }

        public string Url { get { return KFaceConfig.KPERSON_REMOVE; } }

        public string Method { get { return KFaceConfig.HTTP_POST; } }

        public string SessionId { get; set; }

        public List<string> MulFiles { get; set; }

        /// <summary>
        /// Both all and force default to true, so they are sent as true unless changed.
        /// </summary>
        public bool all { get; set; } = true;

        public bool force { get; set; } = true;

        public string[] person_id_list { get; set; }
    }
}
