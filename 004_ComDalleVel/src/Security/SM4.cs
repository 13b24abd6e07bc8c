using System;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace Com.DalleVel.Security
{
	/// <summary>
	/// SM4 block cipher (GB/T 32907), 16-byte block and key, on BouncyCastle's SM4Engine.
	/// </summary>
	public class SM4 : SymmetricAlgorithm
	{
		private readonly SM4Engine mEncryptor = new SM4Engine();
		private readonly SM4Engine mDecryptor = new SM4Engine();
		private byte[] mKeyBytes = null;

		public SM4(CipherDirection direction, CipherMode mode, PaddingMode padding)
			: base(direction, mode, padding, 16)
		{
		}

		protected override bool SetEncryptKey(byte[] key)
		{
			return SetKey(mEncryptor, true, key);
		}

		protected override bool SetDecryptKey(byte[] key)
		{
			return SetKey(mDecryptor, false, key);
		}

		private bool SetKey(SM4Engine engine, bool forEncryption, byte[] key)
		{
			if (key == null || key.Length != 16) return false;
			mKeyBytes = (byte[])key.Clone();
			engine.Init(forEncryption, new KeyParameter(mKeyBytes));
			return true;
		}

		// SM4Engine reads the whole block before writing, so input and output may be the same array.
		protected override void TransformCore(CipherDirection direction, byte[] input, int offset, byte[] output)
		{
			(direction == CipherDirection.Encryption ? mEncryptor : mDecryptor).ProcessBlock(input, offset, output, 0);
		}

		public override string AlgorithmName { get { return "SM4"; } }

		public override int mKeySize { get { return 128; } }

		public override int mKeySizeInBytes { get { return 16; } }

		public override byte[] mKey { get { return mKeyBytes == null ? null : (byte[])mKeyBytes.Clone(); } }
	}
}
