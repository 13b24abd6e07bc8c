using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Com.DalleVel.Security;
using Com.DalleVel.Splash;
using Org.BouncyCastle.Crypto.Digests;
using Xunit;
using CipherMode = Com.DalleVel.Security.CipherMode;
using PaddingMode = Com.DalleVel.Security.PaddingMode;

namespace Tests
{
    public class ComDalleVelTests
    {
        static readonly byte[] Key = Convert.FromHexString("0123456789abcdeffedcba9876543210");
        static readonly byte[] IV = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();

        static SM4 Make(CipherDirection d, CipherMode m, PaddingMode p = PaddingMode.PKCS7)
        {
            var s = new SM4(d, m, p);
            Assert.True(s.Initialize(Key, m == CipherMode.ECB ? null : IV));
            return s;
        }

        static byte[] Bytes(int n) => Enumerable.Range(0, n).Select(i => (byte)(i * 7 + 3)).ToArray();

        [Fact]
        public void Sm4_StandardVector()
        {
            var ct = Make(CipherDirection.Encryption, CipherMode.ECB, PaddingMode.None).TransformFinalBlock(Key, 0, 16);
            Assert.Equal("681EDF34D206965E86B3E94F536E4246", Convert.ToHexString(ct));
        }

        [Fact]
        public void Kdf_IsSm3OfInputAndBigEndianCounterFromOne()
        {
            byte[] z = Encoding.UTF8.GetBytes("secret");
            byte[] expected = new byte[0];
            foreach (byte ct in new byte[] { 1, 2 })
            {
                var d = new SM3Digest();
                d.BlockUpdate(z, 0, z.Length);
                d.BlockUpdate(new byte[] { 0, 0, 0, ct }, 0, 4);
                byte[] h = new byte[32];
                d.DoFinal(h, 0);
                expected = expected.Concat(h).ToArray();
            }
            Assert.Equal(expected.Take(40), SM3.KDF(z, 40));
        }

        [Theory]
        [InlineData(CipherMode.CBC)]
        [InlineData(CipherMode.OFB)]
        public void Sm4_EncryptsAndDecryptsMessages(CipherMode mode)
        {
            var enc = Make(CipherDirection.Encryption, mode);
            var dec = Make(CipherDirection.Decryption, mode);
            foreach (byte[] msg in new[] { Bytes(37), Encoding.UTF8.GetBytes("second message") })
            {
                byte[] ct = enc.TransformFinalBlock(msg, 0, msg.Length);
                Assert.NotEqual(msg, ct.Take(msg.Length));
                Assert.Equal(msg, dec.TransformFinalBlock(ct, 0, ct.Length));
            }
        }

        [Fact]
        public void Sm4Codec_EncodesAndDecodesPacket()
        {
            var sender = new SM4Codec { SecretKey = "s3cr3t" };
            var receiver = new SM4Codec { SecretKey = "s3cr3t" };
            byte[] packet = Encoding.UTF8.GetBytes("{\"cmd\":\"login\",\"id\":42}");
            byte[] wire = sender.Encode(packet, 0, packet.Length);
            Assert.NotEqual(packet, wire);
            Assert.Equal(packet, receiver.Decode(wire, 0, wire.Length));
        }

        [Fact]
        public void Initialize_WrongLengthIv_ReturnsFalse()
        {
            Assert.False(new SM4(CipherDirection.Encryption, CipherMode.CBC, PaddingMode.PKCS7).Initialize(Key, new byte[8]));
        }

        [Fact]
        public void Decrypt_BadPkcs7Padding_Fails()
        {
            // Last plaintext byte 0 is no valid pad length.
            byte[] ct = Make(CipherDirection.Encryption, CipherMode.CBC, PaddingMode.None).TransformFinalBlock(new byte[32], 0, 32);
            var dec = Make(CipherDirection.Decryption, CipherMode.CBC);
            Assert.False(dec.TransformFinalBlock(ct, 0, ct.Length, new List<byte>()));
            Assert.Throws<CryptographicException>(() => dec.TransformFinalBlock(ct, 0, ct.Length));
            // The failed message does not spill into the next one.
            byte[] good = Make(CipherDirection.Encryption, CipherMode.CBC).TransformFinalBlock(Bytes(20), 0, 20);
            Assert.Equal(Bytes(20), dec.TransformFinalBlock(good, 0, good.Length));
        }

        [Fact]
        public void EmptyFinalCall_StartsFreshMessage()
        {
            var enc = Make(CipherDirection.Encryption, CipherMode.CBC);
            enc.TransformFinalBlock(Bytes(21), 0, 21, new List<byte>());
            var empty = new List<byte>();
            Assert.True(enc.TransformFinalBlock(null, 0, 0, empty));
            var fresh = new List<byte>();
            Make(CipherDirection.Encryption, CipherMode.CBC).TransformFinalBlock(null, 0, 0, fresh);
            Assert.Equal(fresh, empty);
        }

        [Fact]
        public void CipherTextStealing_NeedsMoreThanOneBlock()
        {
            var enc = Make(CipherDirection.Encryption, CipherMode.CBCCTS, PaddingMode.None);
            byte[] ct = enc.TransformFinalBlock(Bytes(17), 0, 17);
            Assert.Equal(17, ct.Length);
            Assert.Equal(Bytes(17), Make(CipherDirection.Decryption, CipherMode.CBCCTS, PaddingMode.None).TransformFinalBlock(ct, 0, 17));
            Assert.False(enc.TransformFinalBlock(Bytes(16), 0, 16, new List<byte>()));
            Assert.Throws<CryptographicException>(() => enc.TransformFinalBlock(Bytes(16), 0, 16));
        }

        [Theory]
        [InlineData(CipherMode.CBC)]
        [InlineData(CipherMode.CFB)]
        [InlineData(CipherMode.CBCCTS)]
        public void Streaming_InPieces_EqualsOneShot(CipherMode mode)
        {
            byte[] msg = Bytes(75);
            var enc = Make(CipherDirection.Encryption, mode);
            byte[] whole = enc.TransformFinalBlock(msg, 0, msg.Length);
            var output = new List<byte>();
            enc.TransformBlock(msg, 0, 10, output);
            enc.TransformBlock(msg, 10, 30, output);
            enc.TransformBlock(msg, 40, 25, output);
            Assert.True(enc.TransformFinalBlock(msg, 65, 10, output));
            Assert.Equal(whole, output.ToArray());
        }
    }
}
