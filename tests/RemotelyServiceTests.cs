using Controller;
using RemotelyService;
using RemotelyService.Request;
using RemotelyService.Response;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    public class RemotelyServiceTests : IDisposable
    {
        readonly int _port = FreePort();
        readonly RemoteClient _client;
        readonly string _pwd = ControllerStub.Password;

        public RemotelyServiceTests()
        {
            ControllerStub.Start(_port);
            _client = new RemoteClient($"http://127.0.0.1:{_port}");
        }

        public void Dispose() => ControllerStub.Stop();

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void CalibrateTime_ThenDeviceInfo_ShowsTime()
        {
            var set = _client.Execute(new ReqCalibrateTime(_pwd, new DateTime(2030, 1, 2, 3, 4, 5)));
            Assert.Equal(0, set.Code);
            var info = _client.Execute(new ReqDeviceInfo(_pwd));
            Assert.Equal(0, info.Code);
            Assert.Equal("20300102 03:04:05", info.Data.Time);
        }

        [Fact]
        public void RemotePerson_ThenPassRecords_ReturnsRecord()
        {
            Assert.Equal(0, _client.Execute(new ReqRemotePer(_pwd, "1234", "5", "1")).Code);
            var rsp = _client.Execute(new ReqPassRecords(_pwd, 1, null, null));
            Assert.True(rsp.Success);
            Assert.Equal("1234", Assert.Single(rsp.Data.Records).Cid);
        }

        [Fact]
        public void RunPeriod_ThenGetPeriod_ReturnsPeriods()
        {
            var req = new ReqRunPeriod(_pwd) { Period = new List<EleRunPeriod> { new EleRunPeriod { TimePeriodNum = 2, Floor = "3,4" } } };
            Assert.Equal(0, _client.Execute(req).Code);
            var rsp = _client.Execute(new ReqGetPeriod(_pwd));
            Assert.Equal("3,4", Assert.Single(rsp.Data.Period).Floor);
        }

        [Fact]
        public void WrongPass_IsRejected()
        {
            var rsp = _client.Execute(new ReqDeviceInfo(_pwd + "x"));
            Assert.False(rsp.Success);
            Assert.NotEqual(0, rsp.Code);
        }

        [Fact]
        public void NullRequest_ReturnsMinusOne()
        {
            Assert.Equal(-1, _client.Execute<ResponseModel>(null).Code);
        }

        [Fact]
        public void ClosedPort_ReturnsMinusOneWithError()
        {
            var rsp = new RemoteClient($"127.0.0.1:{FreePort()}").Execute(new ReqDeviceInfo(_pwd), timeout: 3000);
            Assert.Equal(-1, rsp.Code);
            Assert.False(rsp.Success);
            Assert.False(string.IsNullOrEmpty(rsp.Msg));
        }

        [Fact]
        public void Tls_UntrustedCertificate_IsRefused()
        {
            using var rsa = RSA.Create(2048);
            using var cert = new CertificateRequest("CN=127.0.0.1", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Task.Run(() =>
            {
                using var ssl = new SslStream(l.AcceptTcpClient().GetStream());
                ssl.AuthenticateAsServer(cert);
                var reader = new StreamReader(ssl);
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                ssl.Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 10\r\nConnection: close\r\n\r\n{\"Code\":0}"));
            });
            var rsp = new RemoteClient($"127.0.0.1:{((IPEndPoint)l.LocalEndpoint).Port}").Execute(new ReqDeviceInfo(_pwd), tls: true, timeout: 3000);
            l.Stop();
            Assert.Equal(-1, rsp.Code);
        }

        [Fact]
        public async Task NoPort_UsesDefault30002_AndStripsScheme()
        {
            var l = new TcpListener(IPAddress.Loopback, 30002);
            l.Start();
            var call = Task.Run(() => new RemoteClient("HTTP://127.0.0.1").Execute(new ReqDeviceInfo("1"), timeout: 3000));
            using (var c = l.AcceptTcpClient())
                Assert.StartsWith("GET /pb.getdeviceinfo?", new StreamReader(c.GetStream()).ReadLine());
            l.Stop();
            Assert.Equal(-1, (await call).Code);
        }
    }
}
