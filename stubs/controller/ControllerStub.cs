// Stand-in for the elevator controller device (replaces the real controller that RemoteClient talks to over HTTP).
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Controller
{
    public static class ControllerStub
    {
        /// <summary>设备通讯密码（环境变量 CONTROLLER_PASS，默认 123456）</summary>
        public static string Password = Environment.GetEnvironmentVariable("CONTROLLER_PASS") ?? "123456";

        static HttpListener _listener;
        static Dictionary<string, JToken> _state;
        static List<JObject> _records;

        public static void Main()
        {
            int port = int.TryParse(Environment.GetEnvironmentVariable("CONTROLLER_PORT"), out int p) ? p : 30002;
            Start(port);
            Console.WriteLine($"controller stand-in on 127.0.0.1:{port}");
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(int port)
        {
            Reset();
            _listener = new HttpListener();
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            new Thread(Loop) { IsBackground = true }.Start(_listener);
        }

        static void Reset()
        {
            _state = new Dictionary<string, JToken> { ["SysStatus"] = true, ["DevId"] = "1", ["SoftVer"] = "stub", ["Mode"] = 0, ["AntiRep"] = 0 };
            _records = new List<JObject>();
        }

        public static void Stop() => _listener?.Close();

        static void Loop(object o)
        {
            var listener = (HttpListener)o;
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch (Exception) { return; }
                string json;
                try { json = JsonConvert.SerializeObject(Handle(ctx.Request)); }
                catch (Exception ex) { json = JsonConvert.SerializeObject(Reply(500, ex.Message)); }
                byte[] data = Encoding.UTF8.GetBytes(json);
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(data, 0, data.Length);
                ctx.Response.Close();
            }
        }

        static object Reply(int code, string msg, object data = null) =>
            new { Code = code, Result = code, Success = code == 0, Msg = msg, Data = data };

        static object Handle(HttpListenerRequest req)
        {
            JObject b = new JObject();
            if (req.HttpMethod == "POST")
                b = JObject.Parse(new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd());
            else
                foreach (string k in req.QueryString.AllKeys) b[k] = req.QueryString[k];
            // GET 查询串被客户端整体转为小写，故密码不分大小写比较
            if (!string.Equals((string)b["pass"], Password, StringComparison.OrdinalIgnoreCase))
                return Reply(1, "通讯密码错误");
            string now = DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            switch (req.Url.AbsolutePath.ToLower())
            {
                case "/pb.settimedata": _state["Time"] = b["time"]; break;
                case "/pb.setbuttontime": _state["ButtonTime"] = b["ButtonTime"]; break;
                case "/pb.setvisitoraddress": _state["VistorAddress"] = b["VistorAddress"]; break;
                case "/pb.setvisitortime": _state["VistorTime"] = b["VistorTime"]; break;
                case "/pb.losscard": _state["Card" + b["CardId"]] = b; break;
                case "/pb.updatecard": _state["Card" + b["CardId"]] = b; break;
                case "/api/device/single.switch": _state["SysStatus"] = (int)b["state"] == 1; _state["SetSysTime"] = now; break;
                case "/.reportaddress": _state["BackCallInfo"] = b["callbackUrl"]; break;
                case "/pb.getdeviceinfo": return Reply(0, "ok", JObject.FromObject(_state));
                case "/pb.getperiod": return Reply(0, "ok", new { Period = _state.GetValueOrDefault("Period") });
                case "/pb.actionrealtime":
                    return Reply(0, "ok", new { Data = new[] { new { SetSysStatus = (bool)_state["SysStatus"] ? 1 : 0, SetSysTime = _state.GetValueOrDefault("SetSysTime"), SetIp = _state.ContainsKey("NetIp") ? 1 : 0 } } });
                case "/.remotepersion": return Person(b, now);
                default: return Reply(404, "unknown route " + req.Url.AbsolutePath);
            }
            return Reply(0, "ok", new { });
        }

        // RemotePersion 上的各请求按正文字段区分
        static object Person(JObject b, string now)
        {
            if (b["Period"] != null) _state["Period"] = b["Period"];
            else if (b["page"] != null)
            {
                string start = (string)b["startTime"], end = (string)b["endTime"];
                var list = _records.Where(r => (string.IsNullOrEmpty(start) || string.CompareOrdinal((string)r["Time"], start) >= 0)
                                            && (string.IsNullOrEmpty(end) || string.CompareOrdinal((string)r["Time"], end) <= 0));
                return Reply(0, "ok", new { Records = list });
            }
            else if (b["CardId"] != null)
                _records.Add(new JObject { ["Cid"] = b["CardId"], ["GoType"] = "remote", ["UserType"] = "0", ["CradId"] = b["Floor"], ["LeftCount"] = "", ["Time"] = now });
            else if (b["cardId"] != null) _state["Shield" + b["cardId"]] = b["type"];
            else if (b["RoomNum"] != null) _state["Room" + b["RoomNum"]] = b["IsForbit"];
            else if (b["Floor"] != null) _state["Floor" + b["Floor"]] = b["IsForbit"];
            else if (b["Localip"] != null) _state["NetIp"] = b["Localip"];
            else if (b["EleVator"] != null) { _state["LiftNum"] = b["EleVator"]; _state["Sector"] = b["SectorNum"]; }
            else Reset();
            return Reply(0, "ok", new { });
        }
    }
}
