/*
 * Holds a password, two integers and a second password for a POST to "RemotePersion", typed to
 * return ResponseModel.
 */
namespace RemotelyService.Request
{
    public class ReqInitModel : IRequest<Response.ResponseModel>
    {
        public ReqInitModel(string pwd, int elevator, int sector, string spwd)
        {
            pass = pwd;
            EleVator = elevator;
            SectorNum = sector;
            CellPassword = spwd;
        }

        public string Url => "RemotePersion";
        public string Method => "POST";
        public string CellPassword { get; set; }
        public int EleVator { get; set; }
        public int SectorNum { get; set; }
        public string pass { get; set; }
        /// <summary>
        /// The constructor does not set Oldpass, so it stays null unless assigned.
        /// </summary>
        public string Oldpass { get; set; }
    }
}
