using System;
using Remotely.Driver;
using Remotely.Driver.Extend;
using RemotelyService.Response;

namespace RemotelyService.Request
{
    /// <summary>
    /// 设置卡有效期
    /// </summary>
    public class ReqCardUpdate : IRequest<ResponseModel>
    {
        string _pass = string.Empty;
        string _cardId = string.Empty;
        string _startTime = string.Empty;
        string _endTime = string.Empty;

        /// <summary>
        /// 设置卡有效期
        /// </summary>
        /// <param name="pwd">通讯密码</param>
        /// <param name="cardNo">卡ID</param>
        /// <param name="start">生效日期</param>
        /// <param name="end">失效日期</param>
        public ReqCardUpdate(string pwd, int cardNo, DateTime start, DateTime end)
        {
            this.pass = pwd;
            this.CardId = $"{cardNo}";
            this.StartTime = start.ToString("yyyyMMdd");
            this.EndTime = end.ToString("yyyyMMdd");
        }


        /// <summary>
        /// Url
        /// </summary>
        public string Url => UrlConst._PB_UpdateCard;
        /// <summary>
        /// Method
        /// </summary>
        public string Method => NameConst._SetUpdateCard;

        /// <summary>
        /// 设备通讯密码
        /// </summary>
        public string pass { get => _pass; set => _pass = value; }

        /// <summary>
        /// 卡ID
        /// </summary>
        public string CardId { get => _cardId; set => _cardId = value; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartTime { get => _startTime; set => _startTime = value; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndTime { get => _endTime; set => _endTime = value; }
    }
}
