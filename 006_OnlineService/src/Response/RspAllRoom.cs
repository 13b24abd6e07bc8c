namespace OnlineService.Response
{
    /// <summary>
    /// 获取全部房间的响应
    /// </summary>
    public class RspAllRoom : BaseResponse
    {
    }
}
