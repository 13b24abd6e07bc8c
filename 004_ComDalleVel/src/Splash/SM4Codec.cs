/*
 * Wraps a pair of SM4 engines behind ISecurity, one that encrypts and one that decrypts, both in
 * OFB mode with PKCS7 padding. Setting SecretKey derives the cipher key and the IV for both
 * engines from one string, so it has to be set before Encode or Decode are used. Each Encode or
 * Decode call hands its whole range to TransformFinalBlock as one complete message.
 */
using System;
using System.Text;
using Com.DalleVel.Security;

namespace Com.DalleVel.Splash
{
    /// <summary>
    /// 国密算法数据加解密
    /// </summary>
    internal class SM4Codec : ISecurity
    {
        /// <summary>
        /// 创建加密引擎
        /// </summary>
        protected readonly SM4 Encoder;

        /// <summary>
        /// 创建解密引擎
        /// </summary>
        protected readonly SM4 Decoder;

        /// <summary>
        /// 数据加解密算法初始化
        /// </summary>
        public SM4Codec()
        {
            // Separate engine instances for each direction, later given the same key and IV by
            // SecretKey.
            Encoder = new SM4(CipherDirection.Encryption, CipherMode.OFB, PaddingMode.PKCS7);
            Decoder = new SM4(CipherDirection.Decryption, CipherMode.OFB, PaddingMode.PKCS7);
        }

        #region ISecurity 接口成员

        /// <summary>
        /// 数据加密算法
        /// </summary>
        /// <param name="data">加密前的明文数据</param>
        /// <param name="offset">明文内容的起始位置</param>
        /// <param name="count">明文内容的长度</param>
        /// <returns>加密后的密文数据</returns>
        public byte[] Encode(byte[] data, int offset, int count)
        {
            return Encoder.TransformFinalBlock(data, offset, count);
        }

        /// <summary>
        /// 数据解密算法
        /// </summary>
        /// <param name="data">解密前的密文数据</param>
        /// <param name="offset">密文内容的起始位置</param>
        /// <param name="count">密文内容的长度</param>
        /// <returns>解密后的明文数据</returns>
        public byte[] Decode(byte[] data, int offset, int count)
        {
            return Decoder.TransformFinalBlock(data, offset, count);
        }

        /// <summary>
        /// Both reset methods do nothing here; unlike the XOR codec, this class keeps no position
        /// counter of its own.
        /// </summary>
        public void ResetDecoder()
        {
        }

        public void ResetEncoder()
        {
        }

        /// <summary>
        /// 关闭加密解密对象
        /// </summary>
        public void Close()
        {
            // Disposes both engines created in the constructor.
            if (Encoder != null) Encoder.Dispose();
            if (Decoder != null) Decoder.Dispose();
        }

        private string InnerSecretKey;

        /// <summary>
        /// 数据加解密算法密钥
        /// </summary>
        public string SecretKey
        {
            get { return InnerSecretKey; }
            set
            {
                InnerSecretKey = value;
                // A null or empty value is still stored, but it leaves both engines with whatever
                // key and IV they had before.
                if (!String.IsNullOrEmpty(value))
                {
                    // SM3.KDF stretches the UTF-8 bytes of the key text to 32 bytes. Bytes 0–15
                    // become the 128-bit SM4 key and bytes 16–31 the IV, so the same string always
                    // yields the same key and IV on both sides.
                    byte[] key = SM3.KDF(Encoding.UTF8.GetBytes(value), 32);
                    byte[] cipherKey = new byte[16];
                    Array.Copy(key, 0, cipherKey, 0, 16);
                    byte[] iv = new byte[16];
                    Array.Copy(key, 16, iv, 0, 16);
                    Encoder.Initialize(cipherKey, iv);
                    Decoder.Initialize(cipherKey, iv);
                }
            }
        }

        #endregion
    }
}
