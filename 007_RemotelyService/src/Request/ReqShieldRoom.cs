/*
 * Posts a password, a room number and an integer flag to "RemotePersion", expecting ResponseModel.
 */
namespace RemotelyService.Request
{
    public class ReqShieldRoom : IRequest<Response.ResponseModel>
    {
        public ReqShieldRoom(string pwd, int room,int forbit)
        {
            pass = pwd;
            // The int is stored as text, e.g. 1203 becomes "1203".
            RoomNum = room.ToString();
            IsForbit = forbit;
        }

        public string Url => "RemotePersion";
        public string Method => "POST";
        public string pass { get; set; }
        public string RoomNum { get; set; }
        public int IsForbit { get; set; }
    }
}
