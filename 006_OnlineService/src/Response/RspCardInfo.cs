namespace OnlineService.Response
{
    /// <summary>
    /// 获取卡信息的响应
    /// </summary>
    public class RspCardInfo : BaseResponse
    {
        public CardListResult Data { get; set; }
    }
}
