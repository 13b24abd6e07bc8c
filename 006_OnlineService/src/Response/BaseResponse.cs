namespace OnlineService.Response
{
    /// <summary>
    /// 云端响应的状态字段
    /// </summary>
    public class BaseResponse
    {
        public int Code { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// 各响应 Data 的基类
    /// </summary>
    public class ResponseData
    {
    }
}
