using Newtonsoft.Json;

namespace FaceService.Response
{
    public class KRspChallenge : KOpret
    {
       
    }

}
