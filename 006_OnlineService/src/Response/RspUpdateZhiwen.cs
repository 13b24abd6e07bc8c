/*
 * Response type declaring no members of its own beyond BaseResponse.
 */
namespace OnlineService.Response
{
    public class RspUpdateZhiwen : BaseResponse
    {
    }
}
