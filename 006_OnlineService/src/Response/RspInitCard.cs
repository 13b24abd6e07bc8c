/*
 * Response with no members beyond those inherited from BaseResponse.
 */
namespace OnlineService.Response
{
    public class RspInitCard : BaseResponse
    {
    }
}
