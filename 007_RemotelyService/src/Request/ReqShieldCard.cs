/*
 * Posts card numbers and a type flag to "RemotePersion"; both constructors reduce the numbers to
 * one cardId string.
 */
using System.Collections.Generic;
using System.Linq;

namespace RemotelyService.Request
{
    public class ReqShieldCard : IRequest<Response.ResponseModel>
    {
        public ReqShieldCard(string pwd, List<int> InsideNums, int forbit)
        {
            pass = pwd;
            // Joined with commas: [3, 17, 42] gives "3,17,42", and a one-item list matches the
            // single-number form. A null list throws ArgumentNullException.
            cardId = string.Join(",", InsideNums);
            type = forbit;
        }

        public ReqShieldCard(string pwd, int InsideNum, int forbit)
        {
            pass = pwd;
            cardId = InsideNum.ToString();
            type = forbit;
        }

        public string Url => "RemotePersion";
        public string Method => "POST";
        public string pass { get; set; }
        public string cardId { get; set; }
        public int type { get; set; }
    }
}
