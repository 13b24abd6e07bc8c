/*
 * Posts to "setExpirTime" with a time value for the person given by personId, sent with pass, and
 * CurrentResult is the reply type.
 */
using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;

namespace FaceService.Request
{
    public class ReqSetExpirTime: IUFaceRequest<CurrentResult>
    {
        public ReqSetExpirTime()
        {

        }
        public string Url=>"setExpirTime";

        public string Method => "POST";


        

        public string pass { get; set; }

        public string personId { get; set; }

        public string time { get; set; }

       
    }
}
