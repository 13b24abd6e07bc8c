using CardService.Services;
using Com.DalleVel.Security;
using Com.DalleVel.Splash;
using CommService;
using CommService.Enums;
using CommService.Models;
using Controller;
using DbEntity;
using DbEntity.Enums;
using DbEntity.Models;
using MelviLor.Services;
using Newtonsoft.Json;
using RemotelyService;
using RemotelyService.Request;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

// Calls each part once on data made here; the card reader and the controller are the stand-ins in stubs/.
string dir = Path.Combine(Path.GetTempPath(), "security-example-" + Guid.NewGuid().ToString("N"));
Directory.CreateDirectory(dir);
DbSupport.DbFile = Path.Combine(dir, "Elevator.db");
void Show(string part, object value) => Console.WriteLine($"[{part}] {(value is string s ? s : JsonConvert.SerializeObject(value))}");

// 002 CommService on a new SQLite file
var elevators = new ElevatorService();
elevators.Insert(new ElevatorsEntity { ElevatorNum = 1, ElevatorName = "East", StartFloor = 1, EndFloor = 20, Ip = "127.0.0.1" });
elevators.Insert(new ElevatorsEntity { ElevatorNum = 2, ElevatorName = "West", StartFloor = -2, EndFloor = 12 });
var devices = new EleDeviceService();
devices.Insert(new EleDeviceEntity(1) { Mac = "00:11:22:33:44:55", DvcType = (int)EleDevicePortType.Controller, Name = "controller" });
new EleConfigService().Insert(new EleConfigEntity("RpcEnabled", "true"));
new EleOperationService().WriteOpSysLog("example", "elevators added", "admin");
var records = new EleRecordService();
records.AddRange(new List<EleRecordEntity>
{
    new EleRecordEntity("r1", 1) { DTime = "2026-12-01 08:00:00", CardNum = "A0001", EleNum = 1, Floor = "5", ElePass = 1 },
    new EleRecordEntity("r2", 1) { DTime = "2026-12-02 09:00:00", CardNum = "A0002", EleNum = 1, Floor = "8", ElePass = 1 },
});
new EleReportService().Insert(new EleReportRecord { EleNum = 1, DvcMac = "00:11:22:33:44:55", EleTime = "2026-12-02 10:00:00" });
Show("CommService", string.Join(", ", elevators.Query(0, 1, out int eleTotal).ConvertAll(e => e.ElevatorName + " floors " + e.GetAllFloors)) + $" (page 1 of {eleTotal} elevators)");
Show("CommService", devices.Query<EleDeviceEntity>(new EleDeviceEntity { EleNum = 1 }).ConvertAll(d => d.Name + " " + d.Mac));
Show("CommService", "config RpcEnabled=" + new EleConfigService().GetVal("RpcEnabled") + ", log written: " + !new EleOperationService().IsExist(0, "elevators added"));
var query = new IdentifyRecordModel { EleNum = 1, Type = 1, Status = 1, Start = "2026-12-01", End = "2026-12-31" };
Show("CommService", string.Join(", ", records.QueryRecordsPage<EleRecordEntity>(query, 1, 1, out int recTotal).ConvertAll(r => r.DTime + " " + r.CardNum)) + $" (page 1 of {recTotal} pass records)");
Show("CommService", "unknown Mac: " + devices.Query<EleDeviceEntity>(new EleDeviceEntity { Mac = "none" }).Count + ", empty range: " + records.QueryRecords<EleRecordEntity>(new IdentifyRecordModel { EleNum = 1, Type = 1, Start = "2030", End = "2031" }).Count);
Show("CommService", new EleReportService().Query(new EleReportRecord { EleNum = 1 }).ConvertAll(r => r.DvcMac + " " + r.EleTime));

// 001 CardService: the IC card writer on the reader stand-in (RF232.DLL reads the card image named by RF232_CARD)
string card = Path.Combine(dir, "card.bin");
byte[] image = new byte[4 + 64 * 16];
new byte[] { 0x12, 0x34, 0xAB, 0xCD }.CopyTo(image, 0);
for (int s = 0; s < 16; s++)
    new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07, 0x80, 0x69, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }.CopyTo(image, 4 + (s * 4 + 3) * 16);
File.WriteAllBytes(card, image);
Native.setenv("RF232_CARD", card, 1);
string err = "", sn = "";
int nb = 0;
var writer = new ICCardWriter(5, "A1B2C3D4E5F6");
Show("CardService", $"connect {writer.ConnectReader(ref err)}, serial {writer.ReadCardSn(ref sn, ref err)} {sn}, init {writer.InitCard(ref nb, ref err, false, out string initSn)}");

// 001 MelviLor: managers and card issuing; each card is written to the one stand-in card inside the transaction
var managers = new ManagerService();
managers.Insert(new EleManagerEntity { Name = "Admin", Account = "admin", Passwd = "secret" });
Show("MelviLor", $"sign in: {managers.SignIn("admin", "secret")?.Name}, wrong password: {managers.SignIn("admin", "nope")?.Name ?? "null"}");
var cards = new EleCardService();
foreach (string code in new[] { "1234ABCD", "5678EF01" })
{
    var purview = new List<CardPurviewEntity> { new CardPurviewEntity { Elevator = 1, Floor = "5,8" }, new CardPurviewEntity { Elevator = 2, Floor = "1" } };
    cards.InsertLib(new EleCardEntity { CardSnCode = code, UserName = "User " + code, InsideNumber = cards.GetHotelNumber(), CardStatus = (int)CardStatus.ENUM_STATUS_NORMAL, CardType = (int)CardType.ENUM_CARD_USER_TIME }, purview, (c, p) =>
    {
        if (!writer.InitCard(ref nb, ref err, false, out initSn)) return false;
        writer.ReadBuff1 = Encoding.ASCII.GetBytes($"inside {c.InsideNumber,-9}");
        return writer.WriteNewCard(ref err);
    });
}
var found = cards.QueryCard("1234ABCD");
Show("MelviLor", $"{found.UserName} inside {found.InsideNumber}, elevators {string.Join(",", cards.QueryEleNums(found.Id))}");
Show("MelviLor", string.Join(", ", cards.QueryPage<EleCardEntity>(new EleCardEntity(), 2, 1, out int cardTotal).ConvertAll(c => c.CardSnCode)) + $" (page 2 of {cardTotal} cards), empty serial finds nothing: {cards.QueryCard("") == null}");
string readSn = "";
var reader = new ICCardWriter(5, "A1B2C3D4E5F6");
Show("CardService", $"read back {reader.ReadCard(ref readSn, ref err)}: '{Encoding.ASCII.GetString(reader.ReadBuff1).Trim()}'");
Show("CardService", $"wrong sector password: {new ICCardWriter(5, "000000000000").ReadCard(ref readSn, ref err)} ({err})");

// 002 RockeyService: the licence dongle stand-in always answers that no dongle is present
byte[] lockKey = new byte[32];
string lockErr = "";
Show("CommService", "dongle key: " + RockeyService.GetLockKey(ref lockKey, ref lockErr));

// 004 ComDalleVel: SM4 in CBC and OFB, and the SM4 packet codec
byte[] key = Encoding.ASCII.GetBytes("0123456789abcdef"), iv = new byte[16];
foreach (var mode in new[] { CipherMode.CBC, CipherMode.OFB })
{
    var enc = new SM4(CipherDirection.Encryption, mode, PaddingMode.PKCS7);
    var dec = new SM4(CipherDirection.Decryption, mode, PaddingMode.PKCS7);
    enc.Initialize(key, iv);
    dec.Initialize(key, iv);
    foreach (string text in new[] { "open floor 5", "card A0001 passed" })
    {
        byte[] data = Encoding.UTF8.GetBytes(text), cipher = enc.TransformFinalBlock(data, 0, data.Length);
        Show("ComDalleVel", $"{mode} {Convert.ToHexString(cipher)} -> {Encoding.UTF8.GetString(dec.TransformFinalBlock(cipher, 0, cipher.Length))}");
    }
}
var codec = new SM4Codec { SecretKey = "device-secret" };
byte[] packet = Encoding.UTF8.GetBytes("{\"cmd\":\"open\"}"), encoded = codec.Encode(packet, 0, packet.Length);
Show("ComDalleVel", $"SM4Codec {Convert.ToHexString(encoded)} -> {Encoding.UTF8.GetString(codec.Decode(encoded, 0, encoded.Length))}");

// 007 RemotelyService against the controller stand-in
ControllerStub.Start(30002);
var client = new RemoteClient("127.0.0.1");
Show("RemotelyService", client.Execute(new ReqCalibrateTime(ControllerStub.Password, new DateTime(2026, 12, 18, 12, 0, 0))));
Show("RemotelyService", client.Execute(new ReqDeviceInfo(ControllerStub.Password)).Data.Time);
client.Execute(new ReqRemotePer(ControllerStub.Password, "1", "5", "1"));
Show("RemotelyService", client.Execute(new ReqPassRecords(ControllerStub.Password, 1, "20260101", "20301231")).Data.Records);
Show("RemotelyService", client.Execute(new ReqDeviceInfo("wrong")));
ControllerStub.Stop();

// 006 OnlineService and 005 FaceService requests as JSON, and a cloud reply parsed
Show("OnlineService", new OnlineService.Request.ReqCardApply(12, 3, 2));
Show("FaceService", new FaceService.Request.ReqSystemSwitch("123456", 1));
Show("OnlineService", JsonConvert.DeserializeObject<OnlineService.Response.RspElevators>("{\"code\":0,\"msg\":\"ok\",\"Data\":{\"dt_list\":[{\"id\":1,\"mc\":\"East\",\"dt_number\":1}]}}").Data.DtList[0].mc);

static class Native
{
    [DllImport("libc")]
    public static extern int setenv(string name, string value, int overwrite);
}
