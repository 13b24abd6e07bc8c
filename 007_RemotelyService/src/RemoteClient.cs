/*
 * Sends command requests to a device over HTTP or HTTPS and turns the JSON reply into a
 * ResultInfo<T>. The constructor normalises the address once into _ip, and Execute joins it with
 * the request's Cn and Cmd to build the URL path. For GET, the request's Params object is
 * flattened by reflection into a lowercased query string. For POST, Params is sent as a JSON body.
 * Exceptions raised while sending or reading are caught and returned as a ResultInfo with Code -1
 * instead of being thrown.
 */
using Newtonsoft.Json;
using RemotelyService.Models;
using RemotelyService.Request;
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Linq;
using System.Runtime.CompilerServices;

namespace RemotelyService
{
    public class RemoteClient
    {

        /// <summary>
        /// Host plus port without a scheme, fixed at construction and reused by every Execute call.
        /// </summary>
        private readonly string _ip;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RemoteClient(string ip)
        {
            string tempIp = ip.ToLower();
            tempIp = tempIp.Replace("http://", "");
            tempIp = tempIp.Replace("https://", "");

            if (tempIp.LastIndexOf(":") < 0)
            {
                _ip = tempIp + ":30002";
            }
            else
            {
                _ip = tempIp;
            }
        }

        /// <summary>
        /// 发送请求到设备，返回处理结果
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="request"></param>
        /// <param name="tls"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultInfo<T> Execute<T>(IRequest<T> request, bool tls = false, int timeout = 15000) where T : class, new()
        {
            if (request == null) return new ResultInfo<T> { Code = -1, Success = false, Msg = "请求不能为空" };

            string resultMsg = string.Empty;

            // These run before the try block, so a null Cn or Cmd throws to the caller instead of
            // coming back as a Code -1 result; the caller's request object is modified in place.
            request.Cn = request.Cn.ToLower();
            request.Cmd = request.Cmd.ToLower();

            try
            {
                string protocol = tls ? "https" : "http";
                string url = $"{protocol}://{_ip}/{request.Cn}.{request.Cmd}";

                HttpWebRequest httpRequest = CreateRequest(url);
                httpRequest.Timeout = timeout;

                // Matching ignores case through ToUpper; a null Method throws inside the try and
                // is returned as Code -1.
                switch (request.Method.ToUpper())
                {
                    case "GET":
                        // Names, values and the %XX escapes from UrlEncode are all lowercased; an
                        // object with no properties gives an empty string, so no "?" is added.
                        string urlParams = ToLowerLetters(ToQueryString(request.Params));

                        if (!string.IsNullOrWhiteSpace(urlParams))
                        {
                            url = $"{url}?{urlParams}";
                        }

                        // The query has to be part of the URL when the request object is created,
                        // so the first object is discarded and the timeout is set again on the new
                        // one.
                        httpRequest = CreateRequest(url);
                        httpRequest.Timeout = timeout;

                        break;
                    case "POST":
                        // The whole Params object becomes the body, and a null Params serializes
                        // as the text null.
                        string postData = JsonConvert.SerializeObject(request.Params);

                        byte[] data = Encoding.UTF8.GetBytes(postData);

                        httpRequest.Method = "POST";
                        httpRequest.Accept = "application/json";
                        httpRequest.ContentType = "application/json";
                        httpRequest.ContentLength = data.Length;

                        Stream stream = httpRequest.GetRequestStream();         //创建输入流
                        stream.Write(data, 0, data.Length);  //发送请求
                        // Closing the body stream before GetResponse completes the upload before
                        // the response is awaited.
                        stream.Close();

                        break;
                    default:
                        return new ResultInfo<T>() { Code = -1, Success = false, Msg = "请求类型不支持" };
                }

                using HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();

                using Stream responseStream = httpResponse.GetResponseStream();  //创建输出流
                using StreamReader streamReader = new StreamReader(responseStream, Encoding.UTF8);  //创建读取流
                resultMsg = streamReader.ReadToEnd();      //读取内容


                // A non-success HTTP status makes GetResponse throw, which lands in the catch; an
                // empty body deserializes to null, and that null is returned as is.
                return JsonConvert.DeserializeObject<ResultInfo<T>>(resultMsg);

            }
            catch (Exception ex) { return new ResultInfo<T>() { Code = -1, Success = false, Msg = ex.Message }; }
        }

        #region private method

        /// <summary>
        /// 参数转为字符串格式 后续直接拼接 url
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ToQueryString<T>(T model)
        {
            if (model == null) return null;
            // Walks the public properties of the runtime type, lowercases the first letter of each
            // name, URL-encodes the name and the value, writes null values as empty, and puts &
            // before every pair after the first; {DevId = "A1", Sector = 3, BleMac = null} gives
            // devId=A1&sector=3&bleMac=.
            return model.GetType().GetProperties().Aggregate(new StringBuilder(), (s, p) =>
            {
                var value = p.GetValue(model);
                return s.Append(
                    string.Format("{0}{1}={2}",
                        s.Length > 0 ? "&" : "",
                        WebUtility.UrlEncode(
                            p.Name[0].ToString().ToLower() + p.Name.Substring(1)),
                        WebUtility.UrlEncode(value != null ? value.ToString() : "")));
            }).ToString();
        }

        /// <summary>
        /// 正则替换字符串中大写字母 为指定小写字母
        /// </summary>
        /// <param name="input"></param> 
        /// <returns></returns>    
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ToLowerLetters(string input)
        {
            if (input == null) return null;
            // Replaces each ASCII A-Z match with its lowercase form, so "devId=A1&x=%2F" becomes
            // "devid=a1&x=%2f".
            return Regex.Replace(input, "[A-Z]", (x) => $"{x.Value.ToLower()}");
        }

        /// <summary>
        /// 创建 HttpWebRequest 对象
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private HttpWebRequest CreateRequest(string url)
        {
            HttpWebRequest httpRequest;
            // Only https URLs get the certificate callback; both branches return a request set to
            // GET, which Execute changes for POST.
            if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                httpRequest = HttpWebRequest.Create(url) as HttpWebRequest; //创建请求对象
                httpRequest.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(AcceptCertificate);
            }
            else
            {
                httpRequest = WebRequest.Create(url) as HttpWebRequest; //创建请求对象
            }
            httpRequest.Method = "GET";   //请求方式
            return httpRequest;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool AcceptCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            // Accepts the server certificate only when the platform reported no SSL policy errors,
            // such as a name mismatch or an untrusted chain.
            return errors == SslPolicyErrors.None;
        }
        #endregion
    }
}
