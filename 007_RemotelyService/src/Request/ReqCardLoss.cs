using Remotely.Driver;
using Remotely.Driver.Extend;
using RemotelyService.Response;

namespace RemotelyService.Request
{
    /// <summary>
    /// 设置卡挂失
    /// </summary>
    public class ReqCardLoss : IRequest<ResponseModel>
    {
        string _pass = string.Empty;
        string _cardId = string.Empty;
        int _isLock = 0;

        /// <summary>
        /// 设置卡可用状态
        /// </summary>
        /// <param name="pwd">通讯密码</param>
        /// <param name="cardNo">卡ID</param>
        /// <param name="isLock">是否挂失</param>
        public ReqCardLoss(string pwd, int cardNo, int isLock)
        {
            this.pass = pwd;
            this.CardId = $"{cardNo}";
            this.IsLock = isLock;
        }


        /// <summary>
        /// Url
        /// </summary>
        public string Url => UrlConst._PB_LossCard;
        /// <summary>
        /// Method
        /// </summary>
        public string Method => NameConst._SetLossCard;

        /// <summary>
        /// 设备通讯密码
        /// </summary>
        public string pass { get => _pass; set => _pass = value; }

        /// <summary>
        /// 卡ID
        /// </summary>
        public string CardId { get => _cardId; set => _cardId = value; }

        /// <summary>
        /// 是否挂失
        /// </summary>
        public int IsLock { get => _isLock; set => _isLock = value; }
    }
}
