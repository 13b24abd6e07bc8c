/*
 * Posts a password and callback URL to "ReportAddress", with the response typed only as object;
 * Json.NET skips Method and Url, so serialized bodies hold only pass and callbackUrl.
 */
using Newtonsoft.Json;

namespace RemotelyService.Request
{
    public class ReqReportAddress : IRequest<object>
    {
        public ReqReportAddress(string pwd, string url)
        {
            pass = pwd;
            callbackUrl = url;
        }

        [JsonIgnore]
        public string Method => "POST";
        [JsonIgnore]
        public string Url => "ReportAddress";
        public string pass { get; set; }
        public string callbackUrl { get; set; }
    }
}
