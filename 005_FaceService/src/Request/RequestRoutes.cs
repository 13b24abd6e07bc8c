namespace FaceService.Request
{
    // 以下请求的接口地址与请求方式，地址按同类请求（getDevConfig、faceConfig…）取类名去掉 Req 的小驼峰
    public partial class ReqFaceCreate
    {
        private readonly string urlPath = "faceCreate";
        private readonly string httpMethod = "POST";
    }

    public partial class ReqFaceDelete
    {
        private readonly string urlPath = "faceDelete";
        private readonly string httpMethod = "POST";
    }

    public partial class ReqFaceRecords
    {
        private readonly string urlPath = "faceRecords";
        private readonly string httpMethod = "POST";
    }

    public partial class ReqFaceUpdate
    {
        private readonly string urlPath = "faceUpdate";
        private readonly string httpMethod = "POST";
    }

    public partial class ReqFindFace
    {
        private readonly string urlPath = "findFace";
        private readonly string httpMethod = "POST";
    }

    public partial class ReqFindPerson
    {
        private readonly string urlPath = "findPerson";
        private readonly string httpMethod = "POST";
    }

    public partial class ReqPersonCreate
    {
        private readonly string urlPath = "personCreate";
        private readonly string httpMethod = "POST";
    }

    public partial class ReqPersonDelete
    {
        private readonly string urlPath = "personDelete";
        private readonly string httpMethod = "POST";
    }

    public partial class ReqPersonExpirDateCreate
    {
        private readonly string urlPath = "personExpirDateCreate";
        private readonly string httpMethod = "POST";
    }

    public partial class ReqQueryPerson
    {
        private readonly string urlPath = "queryPerson";
        private readonly string httpMethod = "POST";
    }
}
