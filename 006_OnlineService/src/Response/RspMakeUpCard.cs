/*
 * Response adding nothing to what BaseResponse already declares.
 */
namespace OnlineService.Response
{
    public class RspMakeUpCard : BaseResponse
    {
    }
}
