using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using CardService.Services;
using CommService;
using Xunit;

namespace Tests
{
    // 读卡器替身从进程环境变量 RF232_CARD 读卡片文件，所以卡片测试都在这一个类里串行
    public class CardServiceTests
    {
        const string Pwd = "A1B2C3D4E5F6";

        [DllImport("libc", EntryPoint = "setenv")]
        static extern int SetEnv(string name, string value, int overwrite);

        // 空白卡: 4 字节序列号 + 64 块, 每扇区尾块密钥 A/B 为出厂 FFFFFFFFFFFF
        static string PutCard(bool blank = true)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".card");
            if (blank)
            {
                byte[] img = new byte[4 + 64 * 16];
                new byte[] { 0x12, 0x34, 0xAB, 0xCD }.CopyTo(img, 0);
                for (int s = 0; s < 16; s++)
                    new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07, 0x80, 0x69, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }.CopyTo(img, 4 + (s * 4 + 3) * 16);
                File.WriteAllBytes(path, img);
            }
            SetEnv("RF232_CARD", path, 1);
            return path;
        }

        static byte[] Block(byte first) => Enumerable.Range(first, 16).Select(i => (byte)i).ToArray();

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void IssueCardAndReadBack(bool encrypted)
        {
            string path = PutCard();
            var w = encrypted ? new ICCardWriter(5, Pwd, "1") : new ICCardWriter(5, Pwd);
            string err = "", sn = "", read = "";
            int nb = 0;
            Assert.True(w.ConnectReader(ref err));
            Assert.True(w.ReadCardSn(ref sn, ref err));
            Assert.Equal("1234ABCD", sn);
            Assert.True(w.InitCard(ref nb, ref err, false, out string initSn), err);
            Assert.Equal(sn, initSn);
            Assert.True(w.CheckNewCard(ref err), err);
            w.ReadBuff1 = Block(2);
            w.ReadBuff6 = Block(60);
            Assert.True(w.WriteNewCard(ref err), err);
            Assert.False(w.CheckNewCard(ref err));

            var r = encrypted ? new ICCardWriter(5, Pwd, "1") : new ICCardWriter(5, Pwd);
            Assert.True(r.ReadCard(ref read, ref err), err);
            Assert.Equal(Block(2), r.ReadBuff1);
            Assert.Equal(Block(60), r.ReadBuff6);
            Assert.True(r.CheckCardType(2));
            byte[] raw = File.ReadAllBytes(path).Skip(4 + 5 * 64).Take(16).ToArray();
            Assert.Equal(!encrypted, raw.SequenceEqual(Block(2)));
        }

        [Fact]
        public void NoCardOrWrongPasswordFails()
        {
            string err = "", sn = "";
            var w = new ICCardWriter(5, Pwd);
            w.ConnectReader(ref err);
            PutCard(blank: false);
            Assert.False(w.ReadCardSn(ref sn, ref err));
            Assert.NotEmpty(err);

            PutCard();
            int nb = 0;
            Assert.True(w.InitCard(ref nb, ref err, false, out sn), err);
            err = "";
            Assert.False(new ICCardWriter(5, "000000000000").ReadCard(ref sn, ref err));
            Assert.NotEmpty(err);
        }

        [Fact]
        public void ForceInitAndIsReadTrueListWorkingSectors()
        {
            PutCard();
            string err = "";
            var w = new ICCardWriter(1, Pwd);
            w.ConnectReader(ref err);
            Assert.Equal(new List<int> { 1, 2 }, w.ForceInit(new List<int> { 1, 2 }, ref err));
            Assert.Equal(new List<int> { 1, 2 }, w.IsReadTrue(new List<int> { 1, 2, 3 }, ref err));
            Assert.Empty(new ICCardWriter(1, "000000000000").IsReadTrue(new List<int> { 1, 2 }, ref err));
        }

        [Fact]
        public void StaticHelpers()
        {
            byte[] b = { 0x01, 0x2F, 0xA0, 0xFF };
            Assert.Equal("012FA0FF", ICCardWriter.ByteToHexStr(b));
            Assert.Equal("2FA0", ICCardWriter.ByteToHexStr(b, 1, 3));
            Assert.Equal(new byte[] { 0xA0, 0xFF }, ICCardWriter.Subbytes(b, 2));
            Assert.Equal(0x012F, ICCardWriter.BitToIntConverter(new byte[] { 0x01, 0x2F }));
            Assert.True(ICCardWriter.CheckCardType(new byte[] { 3 }, 3));
            Assert.False(ICCardWriter.CheckCardType(new byte[] { 3 }, 2));
            Assert.True(ICCardWriter.CheckCardType(new byte[] { 3 }, 0));
        }

        [Fact]
        public void LicenceDongleRefuses()
        {
            byte[] key = new byte[32];
            string err = "";
            Assert.False(RockeyService.GetLockKey(ref key, ref err));
        }
    }
}
