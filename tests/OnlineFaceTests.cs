using FaceService.Models;
using FaceService.Response;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OnlineService.Request;
using OnlineService.Response;
using Xunit;

namespace Tests
{
    public class OnlineFaceTests
    {
        [Fact]
        public void CloudRequestCarriesServiceMethodAndValues()
        {
            var json = JObject.Parse(JsonConvert.SerializeObject(new ReqCardApply(12, 3, 2)));
            Assert.Equal("OnlineService.cardApply", (string)json["Service"]);
            Assert.Equal("POST JSON", (string)json["Method"]);
            Assert.Equal(12, (int)json["xqId"]);
            Assert.Equal(3, (int)json["dt_number"]);
            Assert.Equal(2, (int)json["num"]);
            json = JObject.Parse(JsonConvert.SerializeObject(new ReqAddZhiwen(7)));
            Assert.Equal("ReqAddZhiwen", (string)json["Method"]);
            Assert.StartsWith("OnlineService.", (string)json["Service"]);
            Assert.Equal(7, (int)json["xqId"]);
            Assert.Equal("OnlineService.updateZhiwen", new ReqUpdateZhiwen().Service);
        }

        [Fact]
        public void CloudReplyParsesIntoItsResponse()
        {
            var rsp = JsonConvert.DeserializeObject<RspGetPort>("{\"Code\":0,\"Message\":\"ok\",\"Data\":{\"duankou\":\"30005\"}}");
            Assert.Equal("ok", rsp.Message);
            Assert.Equal("30005", rsp.Data.duankou);
            var rooms = JsonConvert.DeserializeObject<RspCustomRooms>("{\"Code\":1,\"Data\":{\"result\":[{\"fangjian\":\"801\",\"dt_number\":\"2\"}]}}");
            Assert.Equal(1, rooms.Code);
            Assert.Equal("801", rooms.Data.result[0].fangjian);
        }

        [Fact]
        public void FaceRequestCarriesPathMethodAndValues()
        {
            var json = JObject.Parse(JsonConvert.SerializeObject(new FaceService.Request.ReqSystemSwitch("pwd", 1)));
            Assert.Equal("/v3/api/system/switch", (string)json["Url"]);
            Assert.Equal("POST", (string)json["Method"]);
            Assert.Equal("pwd", (string)json["pass"]);
            Assert.Equal(1, (int)json["state"]);
            Assert.Equal("pwd", new FaceService.Request.ReqFaceRecords("pwd").pass);
        }

        [Theory]
        [InlineData("{\"code\":0,\"data\":{\"challenge\":\"c\",\"salt\":\"s\"}}", true)]
        [InlineData("{\"code\":1,\"message\":\"bad\"}", false)]
        public void FaceReplySuccessFollowsCode(string body, bool success)
        {
            var rsp = JsonConvert.DeserializeObject<KRspChallenge>(body);
            Assert.Equal(success, rsp.success);
            Assert.IsAssignableFrom<KFaceResult>(rsp);
        }

        [Fact]
        public void FaceRecordAndPersonMessagesKeepTheirValues()
        {
            var rec = JsonConvert.DeserializeObject<HFaceRecord>("{\"RETURN\":\"error\",\"PARAM\":{\"result\":\"error\",\"command\":\"ReadError\"}}");
            Assert.Equal("error", rec.RETURN);
            Assert.Equal("error", rec.PARAM.result);
            Assert.Equal("ReadError", rec.PARAM.command);
            Assert.False(JsonConvert.DeserializeObject<HFaceRecordResponse>("{\"SUCCESS\":false}").SUCCESS);
            var person = JsonConvert.DeserializeObject<HPersonModel>("{\"result\":\"ok\",\"command\":\"SetPerson\",\"userType\":\"2\",\"recogPermission\":\"1\"}");
            Assert.Equal(new[] { "ok", "SetPerson", "2", "1" }, new[] { person.result, person.command, person.userType, person.recogPermission });
        }
    }
}
