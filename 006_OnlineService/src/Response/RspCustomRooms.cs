namespace OnlineService.Response
{
    /// <summary>
    /// 获取自定义门的响应
    /// </summary>
    public class RspCustomRooms : BaseResponse
    {
        public CustomRoomResult Data { get; set; }
    }
}
