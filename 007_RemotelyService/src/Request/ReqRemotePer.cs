/*
 * Bundles a password with card, floor and default-floor strings for a POST to "RemotePersion". The
 * constructor copies each argument into its property unchanged, and the response is typed as
 * ResponseModel.
 */
using Newtonsoft.Json;
using RemotelyService.Response;

namespace RemotelyService.Request
{
    public class ReqRemotePer : IRequest<ResponseModel>
    {
        public ReqRemotePer(string pwd, string cardId, string floor, string defaultFloor)
        {
            pass = pwd;
            CardId = cardId;
            Floor = floor;
            DefaultFloor = defaultFloor;
        }

        public string Url => "RemotePersion";
        public string Method => "POST";
        public string pass { get; set; }
        public string CardId { get; set; }
        public string Floor { get; set; }
        public string DefaultFloor { get; set; }
    }
}
