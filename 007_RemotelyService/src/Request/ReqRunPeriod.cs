/*
 * Extends EleRunPeriod with a password and a Period list for a POST to "RemotePersion", with Url
 * and Method hidden from Json.NET.
 */
using Newtonsoft.Json;
using RemotelyService.Response;
using System.Collections.Generic;

namespace RemotelyService.Request
{
    public class ReqRunPeriod : EleRunPeriod,IRequest<ResponseModel>
    {
        public ReqRunPeriod() : base()
        {
        }

        public ReqRunPeriod(string pwd) : this()
        {
            pass = pwd;
        }

        [JsonIgnore]
        public string Url => "RemotePersion";
        [JsonIgnore]
        public string Method => "POST";

        public string pass { get; set; }
        /// <summary>
        /// No constructor sets this, so it stays null until assigned.
        /// </summary>
        public List<EleRunPeriod> Period { get; set; }
    }
}
