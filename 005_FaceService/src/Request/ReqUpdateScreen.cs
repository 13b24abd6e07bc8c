/*
 * Same shape as the screensaver request but targets the screen path, and adds a constructor that
 * fills pass up front.
 */
using FaceService.Common;
using FaceService.Models;
using Dapper;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using FaceService.Response;
using Newtonsoft.Json;
using NsLog;

namespace FaceService.Request
{
    public class ReqUpdateScreen : IUFaceRequest<CurrentResult>
    {
        public string Url
        {
            get
            {
                return "";
            }
        }

        public string Method
        {
            get
            {
                return "/v1/set/screen";
            }
        }

        public string pass { get; set; }
        public string imgBase64 { get; set; }

        public ReqUpdateScreen() { }

        /// <summary>
        /// Only pass is set here; imgBase64 stays null and must be assigned separately.
        /// </summary>
        public ReqUpdateScreen(string pwd) { pass = pwd; }

    }
}
