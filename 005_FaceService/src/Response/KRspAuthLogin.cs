/*
 * Login response type that adds no members to those inherited from KOpret.
 */
using Newtonsoft.Json;

namespace FaceService.Response
{
    public class KRspAuthLogin : KOpret
    {
       
    }

}
