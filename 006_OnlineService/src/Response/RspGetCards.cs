/*
 * Models the card-list response: Data wraps a ResponseData subclass whose result property lists
 * the cards.
 */
using System.Collections.Generic;

namespace OnlineService.Response
{
    /// <summary>
    /// 获取用户卡片列表的回调
    /// </summary>
    public class RspGetCards: BaseResponse
    {
        public CardListResult Data { get; set; }
    }

    public class CardListResult: ResponseData
    {
        public List<CardInfo> result { get; set; }
    }
}
