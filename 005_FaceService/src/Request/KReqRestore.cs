/*
 * Describes a factory-restore POST request whose reply is read as KCurrentResult. The two-argument
 * constructor sets the session and restore_type, and every parameter flag in the body starts as
 * true.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FaceService.Request
{
    public class KReqRestore : IKFaceRequest<KCurrentResult>
    {
        public KReqRestore()
        {

        }

        /// <summary>
        /// type goes straight into restore_type without any check, so values other than 0 and 1 are
        /// sent unchanged.
        /// </summary>
        public KReqRestore(string sid, int type)
        {
            SessionId = sid;
            restore_type = type;
        }

        [JsonIgnore]
        public string Url { get { return KFaceConfig.SYSTEM_RESTORE; } }
        [JsonIgnore]
        public string Method { get { return KFaceConfig.HTTP_POST; } }
        [JsonIgnore]
        public string SessionId { get; set; }
        [JsonIgnore]
        public List<string> MulFiles { get; set; }

        //0：保留网络参数恢复出厂设置。1：完全恢复出厂设置。
        public int restore_type { get; set; }
        //布控参数
        public bool active_state { get; set; } = true;
        //网络参数
        public bool network_cfg { get; set; } = true;
        //用户参数信息，该参数为预留
        public bool user_info { get; set; } = true;
        //人脸数据库参数
        public bool person_database { get; set; } = true;
        //人脸数据库分组参数
        public bool person_group_database { get; set; } = true;
        //库容量流控参数
        public bool warehouse_authority { get; set; } = true;
    }
}
