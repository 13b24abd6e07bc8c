/*
 * Response whose Data is a SectorInfo carrying a card password string and an integer shanqu
 * alongside inherited ResponseData members.
 */
namespace OnlineService.Response
{
    public class RspSectorPwd : BaseResponse
    {
        public SectorInfo Data
        {
            get;
            set;
        }
    }
    public class SectorInfo : ResponseData
    {
        public string CardPwd
        {
            get;
            set;
        }

        public int shanqu
        {
            get;
            set;
        }
    }
}
