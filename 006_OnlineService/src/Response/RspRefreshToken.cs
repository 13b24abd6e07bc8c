/*
 * Response whose Data nests a RefreshTokenModel, which holds a RefreshTokenInfo with the
 * replacement token, so callers read it through Data.Info.userAccessToken.
 */
namespace OnlineService.Response
{
    public class RspRefreshToken : BaseResponse
    {
        public RefreshTokenModel Data
        {
            get;
            set;
        }
    }
    public class RefreshTokenModel : ResponseData
    {
        public RefreshTokenInfo Info 
        {
            get;
            set;
        }
    }

    public class RefreshTokenInfo
    {
        /// <summary>
        /// refreshAccessToken 验证成功，返回的新 accessToken，本次后的请求的AccessToken替换为该值
        /// </summary>
        public string userAccessToken
        {
            get;
            set;
        }
    }


}
