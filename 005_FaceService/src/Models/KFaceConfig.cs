namespace FaceService.Models
{
    /// <summary>
    /// K脸接口地址与请求方式
    /// </summary>
    public static class KFaceConfig
    {
        public const string HTTP_POST = "POST";
        public const string KPERSON_MODIFY = "/person/modify";
        public const string KPERSON_REMOVE = "/person/remove";
        public const string HIK_QUERYRECORDS = "/records/query";
        public const string SYSTEM_RESTORE = "/system/restore";
    }
}
