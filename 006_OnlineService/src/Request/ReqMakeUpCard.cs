/*
 * Reissues a card, typed to RspMakeUpCard, carrying xqId, startDate and endDate, czje, czr and
 * three card-number fields.
 */
using OnlineService.Response;
using System;

namespace OnlineService.Request
{
    /// <summary>
    /// 补卡
    /// </summary>
    public class ReqMakeUpCard : BaseRequest, IRequest<RspMakeUpCard>
    {
        public string Service => "OnlineService.cardMakeUp";
        public int xqId { get; set; }
        /// <summary>
        /// DateTime is a value type, so a date that is never set stays at DateTime.MinValue.
        /// </summary>
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public decimal czje { get; set; }
        public string czr { get; set; }
        public string cardNum { get; set; }
        public string cardNumL4 { get; set; }
        public string l4_card_no { get; set; }
    }
}
