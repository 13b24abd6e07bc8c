using System;
using Org.BouncyCastle.Crypto.Digests;

namespace Com.DalleVel.Security
{
	/// <summary>
	/// SM3 hash (GB/T 32905); only its key derivation function is used.
	/// </summary>
	public static class SM3
	{
		/// <summary>
		/// GB/T 32918 KDF: SM3(z || ct) for ct = 1, 2, ... (32-bit big-endian), joined and cut to klen bytes.
		/// </summary>
		public static byte[] KDF(byte[] z, int klen)
		{
			byte[] result = new byte[klen];
			byte[] ct = new byte[4];
			byte[] hash = new byte[32];
			SM3Digest digest = new SM3Digest();
			uint counter = 1;
			for (int done = 0; done < klen; done += hash.Length)
			{
				Utils.UInt32ToByteArray(ct, 0, counter++, ByteOrder.BIG_ENDIAN);
				digest.BlockUpdate(z, 0, z.Length);
				digest.BlockUpdate(ct, 0, ct.Length);
				digest.DoFinal(hash, 0);
				Array.Copy(hash, 0, result, done, Math.Min(hash.Length, klen - done));
			}
			return result;
		}
	}
}
