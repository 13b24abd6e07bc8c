/*
 * Request typed through IRequest to RspRefreshToken that carries an access token; Method yields
 * its class name and Service a fixed string.
 */
namespace OnlineService.Request
{
    public class RefreshToken : IRequest<Response.RspRefreshToken>
    {
        public RefreshToken()
        {
        }
        
        public RefreshToken(string AccessToken)
        {
            accessToken = AccessToken;
        }

        public string Method => GetType().Name;

        public string Service => "CalvorioBasicService";

        public string accessToken
        {
            get;
            set;
        }
    }
}
