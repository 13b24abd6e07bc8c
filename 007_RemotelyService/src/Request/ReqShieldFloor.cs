/*
 * Posts a password, a floor string and an integer flag to "RemotePersion"; the floor is stored as
 * given, with no conversion.
 */
namespace RemotelyService.Request
{
    public class ReqShieldFloor : IRequest<Response.ResponseModel>
    {
        public ReqShieldFloor(string pwd, string floor, int forbit)
        {
            pass = pwd;
            IsForbit = forbit;
            Floor = floor;
        }

        public string Url => "RemotePersion";
        public string Method => "POST";
        public string pass { get; set; }
        public int IsForbit { get; set; }
        public string Floor { get; set; }
    }
}
