/*
 * Encrypts and decrypts by XORing each byte with an 8-byte key derived from the SecretKey string,
 * cycling through that key. Encoding and decoding keep separate positions in the key that persist
 * across calls. So data split over several Encode calls must be decoded in the same order,
 * starting from the same position. Setting SecretKey or calling a Reset method moves the positions
 * back to zero. Because XOR undoes itself, Encode and Decode perform the same operation.
 */
using System;
using System.Text;

namespace Com.DalleVel.Splash
{
    /// <summary>
    /// 异或64算法数据加解密
    /// </summary>
    internal class Xor64Codec : ISecurity
    {
        /// <summary>
        /// 加密密钥迭代位置
        /// </summary>
        private int EncoderIndex = 0;

        /// <summary>
        /// 解密密钥迭代位置
        /// </summary>
        private int DecoderIndex = 0;

        /// <summary>
        /// 真实的加解密密钥
        /// </summary>
        private byte[] DerivedKey = new byte[8];

        #region ISecurity 接口成员

        private string InnerSecretKey;

        /// <summary>
        /// 数据加解密算法密钥
        /// </summary>
        public string SecretKey
        {
            get
            {
                return InnerSecretKey;
            }
            set
            {
                InnerSecretKey = value;
                // A null or empty value keeps the previous DerivedKey, but both positions are
                // still reset below.
                if (!String.IsNullOrEmpty(value))
                {
                    byte[] keys = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    byte[] data = Encoding.UTF8.GetBytes(value);
                    int len = data.Length;
                    for (int i = 0; i < keys.Length; i++)
                    {
                        // The first 8 UTF-8 bytes of the text are each added to the matching entry
                        // of keys, with byte wraparound; positions past the end of the text take
                        // the entry from keys. For example, a 3-byte text fills positions 0–2 from
                        // the text and 3–7 from keys. Bytes beyond the eighth are ignored, so
                        // texts that share their first 8 bytes give the same DerivedKey.
                        if (i < len)
                            DerivedKey[i] = (byte)(data[i] + keys[i]);
                        else
                            DerivedKey[i] = keys[i];
                    }
                }
                // Starting both directions at key byte 0 keeps encoder and decoder aligned after a
                // key change.
                EncoderIndex = 0;
                DecoderIndex = 0;
            }
        }

        /// <summary>
        /// 数据加密算法
        /// </summary>
        /// <param name="data">加密前的明文数据</param>
        /// <param name="offset">明文内容的起始位置</param>
        /// <param name="count">明文内容的长度</param>
        /// <returns>加密后的密文数据</returns>
        public byte[] Encode(byte[] data, int offset, int count)
        {
            // Count zero returns an empty array and leaves the position unchanged. An offset plus
            // count past the end of data throws IndexOutOfRangeException from inside the loop.
            byte[] targets = new byte[count];
            for (int i = 0; i < count; i++)
            {
                targets[i] = (byte)(data[offset++] ^ DerivedKey[EncoderIndex++]);
                // Example: with count 10, key bytes 0–7 and then 0–1 are used and EncoderIndex
                // ends at 2, so the next call continues from key byte 2.
                if (EncoderIndex == 8)
                    EncoderIndex = 0;
            }
            return targets;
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
            byte[] targets = new byte[count];
            for (int i = 0; i < count; i++)
            {
                // Uses its own position, so one instance can encode and decode at once. At each
                // point it must have consumed as many bytes as the encoder had at the matching
                // point.
                targets[i] = (byte)(data[offset++] ^ DerivedKey[DecoderIndex++]);
                if (DecoderIndex == 8)
                    DecoderIndex = 0;
            }
            return targets;
        }

        /// <summary>
        /// 重置加密对象
        /// </summary>
        public void ResetEncoder()
        {
            // Call at a message boundary so the next Encode starts again at key byte 0; the
            // decoding side must reset at the same point.
            EncoderIndex = 0;
        }

        /// <summary>
        /// 重置解密对象
        /// </summary>
        public void ResetDecoder()
        {
            // Must match the encoder's reset point, or every later byte is XORed with the wrong
            // key byte.
            DecoderIndex = 0;
        }

        /// <summary>
        /// 关闭加密解密对象
        /// </summary>
        public void Close()
        {
        }

        #endregion
    }
}
