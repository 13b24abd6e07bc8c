using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Com.DalleVel.Security
{
	/// <summary>
	/// Base class of symmetric block cipher algorithms. It applies the chaining mode
	/// and the padding scheme around the block transformation of a concrete cipher.
	/// </summary>
	public abstract class SymmetricAlgorithm : IDisposable
	{
		public readonly CipherDirection mDirection;
		public readonly CipherMode mMode;
		public readonly PaddingMode mPadding;
		public readonly int mBlockSizeInBytes = 16;
		protected byte[] mInnerIV = null;
		protected readonly byte[] mInputBuffer;
		protected readonly byte[] mOutputBuffer;
		protected IVectorProvider mVectorGenerator = null;

		/// <summary>
		/// Working vector changed as blocks are chained. It is null in the ECB modes, which never
		/// touch it.
		/// </summary>
		private readonly byte[] mLiveIV = null;

		/// <summary>
		/// Readiness of the symmetric algorithm.
		/// </summary>
		protected bool mIsReady = false;

		/// <summary>
		/// Indicates if the working block is the beginning of the message.
		/// </summary>
		protected bool mIsHomeBlock = true;

		/// <summary>
		/// Number of bytes retained in the input buffer.
		/// </summary>
		protected int mRemainderBytes = 0;

		/// <summary>
		/// Zero-based index of the block inside the CTR-converted message.
		/// </summary>
		protected uint mOrdinal = 0;

		// Ctor
		/// <summary>
		/// Creates a SymmetricAlgorithm instance.
		/// </summary>
		/// <param name="direction">The operation the algorith is to perform.</param>
		/// <param name="mode">The mode for operation of the given symmetric engine.</param>
		/// <param name="padding">The padding scheme to be used by the engine.</param>
		/// <param name="blockSize">The block size in bytes.</param>
		public SymmetricAlgorithm(
			CipherDirection direction = CipherDirection.Encryption, CipherMode mode = CipherMode.CBC,
			PaddingMode padding = PaddingMode.PKCS7, int blockSize = 16)
		{
			mDirection = direction;
			mMode = mode;
			mPadding = padding;
			mBlockSizeInBytes = blockSize;
			// Two blocks of space, because modes numbered 100 or above keep up to two blocks
			// pending until the final call.
			mInputBuffer = new byte[blockSize << 1];
			mOutputBuffer = new byte[blockSize << 1];
			if (mMode != CipherMode.ECB && mMode != CipherMode.ECBCTS)
			{
				mInnerIV = new byte[blockSize];
				mLiveIV = new byte[blockSize];
			}
		}

		// Methods
		/// <summary>
		/// Initializes the current symmetric algorithm instance.
		/// </summary>
		/// <param name="key">Key material to use in the internal cipher core.</param>
		/// <param name="iv">Initialisation vector of the symmetric algorithm.</param>
		/// <returns>Success indicator of this initialisation method.</returns>
		public virtual bool Initialize(byte[] key, byte[] iv = null)
		{
			// CTR needs a vector provider and can be set up only through the other overload.
			if (mMode == CipherMode.CTR) return false;
			if (mMode != CipherMode.ECB && mMode != CipherMode.ECBCTS)
			{
				if (iv == null || iv.Length != mBlockSizeInBytes) return false;
				iv.CopyTo(mInnerIV, 0);
			}
			// CFB and OFB only ever encrypt the feedback register, so they need the encryption key
			// schedule in both directions.
			bool keySet = (mDirection == CipherDirection.Encryption || 
				mMode == CipherMode.CFB || mMode == CipherMode.OFB) ?
				SetEncryptKey(key) : SetDecryptKey(key);
			if (!keySet) return false;
			mIsHomeBlock = true;
			mIsReady = true;
			return true;
		}
		/// <summary>
		/// Initializes the current symmetric algorithm instance.
		/// </summary>
		/// <param name="key">Key material to use in the internal cipher core.</param>
		/// <param name="vectorGenerator">Vector generator of the symmetric algorithm.</param>
		/// <returns>Success indicator of this initialisation method.</returns>
		public virtual bool Initialize(byte[] key, IVectorProvider vectorGenerator)
		{
			if (mMode != CipherMode.CTR || vectorGenerator == null) return false;
			// CTR only encrypts counter blocks, so the encryption key schedule serves both
			// directions.
			if (!SetEncryptKey(key)) return false;
			mVectorGenerator = vectorGenerator;
			mIsHomeBlock = true;
			mIsReady = true;
			return true;
		}
		/// <summary>
		/// Transforms a single block according to the chaining mode.
		/// </summary>
		/// <param name="input">The buffer that contains the input to be transformed.</param>
		/// <param name="offset">Offset in buffer to start from.</param>
		/// <param name="output">The buffer that receives the transformed block.</param>
		protected virtual void Transform(byte[] input, int offset, byte[] output)
		{
			switch (mMode)
			{
				case CipherMode.ECB: case CipherMode.ECBCTS:
					TransformCore(mDirection, input, offset, output);
					break;
				case CipherMode.CBC: case CipherMode.CBCCTS:
					if (mDirection == CipherDirection.Encryption)
					{
						// The working vector becomes plaintext XOR previous ciphertext in place,
						// and is then replaced by the new ciphertext block.
						for (int i = 0; i < mBlockSizeInBytes; i++)
							mLiveIV[i] ^= input[offset++];
						TransformCore(CipherDirection.Encryption, mLiveIV, 0, output);
						Array.Copy(output, mLiveIV, mBlockSizeInBytes);
					}
					else
					{
						TransformCore(CipherDirection.Decryption, input, offset, output);

						for (int i = 0; i < mBlockSizeInBytes; i++)
							output[i] ^= mLiveIV[i];
						// The ciphertext is read from input after the core has written output, so
						// the two must not be the same storage here.
						Array.Copy(input, offset, mLiveIV, 0, mBlockSizeInBytes);
					}
					break;
				case CipherMode.CFB:
					TransformCore(CipherDirection.Encryption, mLiveIV, 0, output);
					if (mDirection == CipherDirection.Encryption)
					{
						for (int i = 0; i < mBlockSizeInBytes; i++)
							output[i] ^= input[offset++];
						// The ciphertext block becomes the next feedback register.
						Array.Copy(output, mLiveIV, mBlockSizeInBytes);
					}
					else
					{
						// Decryption takes the next register from the incoming ciphertext.
						Array.Copy(input, offset, mLiveIV, 0, mBlockSizeInBytes);
						for (int i = 0; i < mBlockSizeInBytes; i++)
							output[i] ^= input[offset++];
					}
					break;
				case CipherMode.OFB:
					// The register is encrypted in place and serves as keystream, so both
					// directions perform the same operation.
					TransformCore(CipherDirection.Encryption, mLiveIV, 0, mLiveIV);

					for (int i = 0; i < mBlockSizeInBytes; i++)
                        output[i] = (byte) (input[offset++] ^ mLiveIV[i]);
					break;
				case CipherMode.PCBC:
					if (mDirection == CipherDirection.Encryption)
					{
						for (int i = 0; i < mBlockSizeInBytes; i++)
							mLiveIV[i] ^= input[offset++];
						TransformCore(CipherDirection.Encryption, mLiveIV, 0, output);

						// Rewinds to re-read the plaintext; the next vector is plaintext XOR
						// ciphertext.
						offset -= mBlockSizeInBytes;
						for (int i = 0; i < mBlockSizeInBytes; i++)
                            mLiveIV[i] = (byte)(input[offset++] ^ output[i]);
					}
					else
					{
						TransformCore(CipherDirection.Decryption, input, offset, output);

						for (int i = 0; i < mBlockSizeInBytes; i++)
							output[i] ^= mLiveIV[i];

						for (int i = 0; i < mBlockSizeInBytes; i++)
                            mLiveIV[i] = (byte)(input[offset++] ^ output[i]);
					}
					break;
				case CipherMode.CTR:
					// Each block takes the next counter value; the ordinal advances after use.
					mVectorGenerator.GetVector(mOrdinal++, mLiveIV);
					TransformCore(CipherDirection.Encryption, mLiveIV, 0, output);
					for (int i = 0; i < mBlockSizeInBytes; i++)
						output[i] ^= input[offset++];
					break;
			}
		}
		/// <summary>
		/// Transforms the bytes retained at the end of the message.
		/// </summary>
		protected virtual void TransformTail()
		{
			switch (mMode)
			{
				case CipherMode.CFB: case CipherMode.OFB: case CipherMode.CTR:
					// The tail uses the current ordinal without advancing it. Only mRemainderBytes
					// bytes of the keystream are used.
					if (mMode == CipherMode.CTR) mVectorGenerator.GetVector(mOrdinal, mLiveIV);
					TransformCore(CipherDirection.Encryption, mLiveIV, 0, mOutputBuffer);
					for (int i = 0; i < mRemainderBytes; i++)
						mOutputBuffer[i] ^= mInputBuffer[i];
					break;
				case CipherMode.ECBCTS:
					// The caller guarantees more than one and at most two blocks pending, so
					// restCount runs from 1 to the block size. Example: 16-byte blocks and 20
					// pending bytes give restCount 4; output is one full block followed by 4
					// bytes.
					int restCount = mRemainderBytes - mBlockSizeInBytes;
					TransformCore(mDirection, mInputBuffer, 0, mOutputBuffer);
					// The first restCount bytes of the transformed first block become the short
					// last output. Its other bytes stay in place and fill out the partial block,
					// which is then transformed into the full block that comes first.
					Array.Copy(mOutputBuffer, 0, mOutputBuffer, mBlockSizeInBytes, restCount);
					Array.Copy(mInputBuffer, mBlockSizeInBytes, mOutputBuffer, 0, restCount);
					TransformCore(mDirection, mOutputBuffer, 0, mOutputBuffer);
					break;
				case CipherMode.CBCCTS:
					restCount = mRemainderBytes - mBlockSizeInBytes;
					if (mDirection == CipherDirection.Encryption)
					{
						for (int i = 0; i < mBlockSizeInBytes; i++)
							mLiveIV[i] ^= mInputBuffer[i];

						// The partial block is zero-padded in the vector and XORed into the
						// chained result before the second encryption. The short output is the
						// head of that first chained result.
						TransformCore(CipherDirection.Encryption, mLiveIV, 0, mOutputBuffer);
						Array.Copy(mOutputBuffer, 0, mOutputBuffer, mBlockSizeInBytes, restCount);
						Array.Copy(mInputBuffer, mBlockSizeInBytes, mLiveIV, 0, restCount);
						Array.Clear(mLiveIV, restCount, mBlockSizeInBytes - restCount);

						for (int i = 0; i < mBlockSizeInBytes; i++)
							mOutputBuffer[i] ^= mLiveIV[i];

						TransformCore(CipherDirection.Encryption, mOutputBuffer, 0, mOutputBuffer);
					}
					else
					{
						// Decrypting the full block yields the first chained result XOR the
						// zero-padded last plaintext. XOR with the short block gives the last
						// plaintext. The stolen bytes left in place then rebuild that chained
						// result for the second decryption and the vector XOR.
						TransformCore(CipherDirection.Decryption, mInputBuffer, 0, mOutputBuffer);
						int shift = mBlockSizeInBytes;
						for (int i = 0; i < restCount; i++)
							mOutputBuffer[i] ^= mInputBuffer[shift++];
						Array.Copy(mOutputBuffer, 0, mOutputBuffer, mBlockSizeInBytes, restCount);
						Array.Copy(mInputBuffer, mBlockSizeInBytes, mOutputBuffer, 0, restCount);
						TransformCore(CipherDirection.Decryption, mOutputBuffer, 0, mOutputBuffer);

						for (int i = 0; i < mBlockSizeInBytes; i++)
							mOutputBuffer[i] ^= mLiveIV[i];
					}
					break;
			}
		}
		/// <summary>
		/// Processes as many whole blocks as the current given stream provides.
		/// </summary>
		/// <remarks>
		/// CTR mode implies already constructed <see cref="IVectorProvider" /> instance.
		/// </remarks>
		public virtual void TransformBlock(byte[] input, int offset, int count, IList<byte> output)
		{
			// Initialize must have succeeded first.
			if (!mIsReady) throw new UnauthorizedAccessException();
			// At the start of each message the working vector is restored from the stored one and
			// the counter restarts at zero. This lets one instance process several messages with
			// the same vector.
			if (mIsHomeBlock)
			{
				mRemainderBytes = 0;
				if (mMode == CipherMode.CTR)
				{
					mOrdinal = 0;
				}
				else if (mMode != CipherMode.ECB && mMode != CipherMode.ECBCTS)
				{
					mInnerIV.CopyTo(mLiveIV, 0);
				}
				mIsHomeBlock = false;
			}
			// A null or empty input adds nothing; past the start of a message it leaves state as it is.
			if (input == null || count <= 0) return;
			int shift = mBlockSizeInBytes - mRemainderBytes;
			// A pending partial block is completed only when enough input arrives. For modes
			// numbered below 100 that means filling one block. For modes numbered 100 or above,
			// more than two blocks must be held in total, so at least one full block plus a
			// partial one stays back for the final step. Example with 16-byte blocks: 10 bytes
			// held and 30 arriving give 40 > 32, so one block is released.
			if (mRemainderBytes != 0 &&
				(((int)mMode < 100 && count >= shift) ||
				((int)mMode >= 100 && count > mBlockSizeInBytes + shift)))
			{
				if (shift > 0)
					Array.Copy(input, offset, mInputBuffer, mRemainderBytes, shift);
				Transform(mInputBuffer, 0, mOutputBuffer);
				for (int i = 0; i < mBlockSizeInBytes; i++)
					output.Add(mOutputBuffer[i]);

				// In modes numbered 100 or above up to two blocks can be held, so the second block
				// is either completed and released too, or moved to the front of the buffer to
				// stay pending.
				if (mRemainderBytes > mBlockSizeInBytes)
				{
					mRemainderBytes -= mBlockSizeInBytes;
					if ((count + mRemainderBytes) > (mBlockSizeInBytes << 1))
					{
						shift = mBlockSizeInBytes - mRemainderBytes;
						Array.Copy(input, offset, mInputBuffer, mBlockSizeInBytes + mRemainderBytes, shift);

						Transform(mInputBuffer, mBlockSizeInBytes, mOutputBuffer);
						for (int i = 0; i < mBlockSizeInBytes; i++)
							output.Add(mOutputBuffer[i]);
					}
					else
					{
						Array.Copy(mInputBuffer, mBlockSizeInBytes, mInputBuffer, 0, mRemainderBytes);
					}
				}
				// shift is negative only when more than one block was held and the second was kept
				// back; then no input was consumed and the reduced remainder stays pending.
				if (shift >= 0)
				{
					offset += shift;
					count -= shift;
					mRemainderBytes = 0;
				}
			}
			// Modes numbered 100 or above stop while two blocks or fewer remain, leaving the last
			// full block and the tail for TransformTail.
			while (((int)mMode < 100 && count >= mBlockSizeInBytes) ||
				((int)mMode >= 100 && count > (mBlockSizeInBytes << 1)))
			{
				Transform(input, offset, mOutputBuffer);
				for (int i = 0; i < mBlockSizeInBytes; i++)
					output.Add(mOutputBuffer[i]);
				offset += mBlockSizeInBytes;
				count -= mBlockSizeInBytes;
			}
			if (count > 0)
			{
				Array.Copy(input, offset, mInputBuffer, mRemainderBytes, count);
				mRemainderBytes += count;
			}
		}
		/// <summary>
		/// Processes the last part of the message and applies or removes the padding.
		/// </summary>
		/// <param name="input">
		/// The buffer that contains the input to be
		/// encrypted (or decrypted) as part of a message.
		/// </param>
		/// <param name="offset">The offset in input, where encryption (or decryption) starts.</param>
		/// <param name="count">The length of input, in octets.</param>
		/// <param name="output">The buffer output in which to encrypt (or decrypt) the blocks.</param>
		/// <returns>Success of transformation of the final stream block.</returns>
		public virtual bool TransformFinalBlock(byte[] input, int offset, int count, IList<byte> output)
		{
			if (!mIsReady) throw new UnauthorizedAccessException();
			TransformBlock(input, offset, count, output);
			bool success = true;
			if (mMode == CipherMode.CFB || mMode == CipherMode.OFB || mMode == CipherMode.CTR || (int)mMode >= 100)
			{
				// Ciphertext stealing needs more than one block, so a message of one block or less
				// fails. The other modes here need no padding, and a tail is output at its own
				// length.
				if ((int)mMode >= 100 && mRemainderBytes <= mBlockSizeInBytes)
				{
					success = false;
				}
				else if (mRemainderBytes > 0)
				{
					TransformTail();
					for (int i = 0; i < mRemainderBytes; i++)
						output.Add(mOutputBuffer[i]);
				}
			}
			else if (mDirection == CipherDirection.Encryption)
			{
				// remBytes runs from 1 to the block size, so a whole padding block is added when
				// data ends on a block boundary. Example: 16-byte blocks and 13 pending bytes give
				// three bytes of value 3 under PKCS7.
				int remBytes = mBlockSizeInBytes - mRemainderBytes;
				switch (mPadding)
				{
					case PaddingMode.PKCS7:
						byte ch = (byte) remBytes;
						int pos = mRemainderBytes;
						for (int i = 0; i < remBytes; i++)
							mInputBuffer[pos++] = ch;
						break;
					case PaddingMode.ANSIX923:
						pos = mRemainderBytes;
						for (int i = 1; i < remBytes; i++)
							mInputBuffer[pos++] = 0x00;
						mInputBuffer[mBlockSizeInBytes - 1] = (byte) remBytes;
						break;
					case PaddingMode.ISO10126:
						// Only the count byte is written; the bytes before it keep whatever the
						// buffer holds.
						mInputBuffer[mBlockSizeInBytes - 1] = (byte) remBytes;
						break;
					case PaddingMode.ISO7816:
						mInputBuffer[mRemainderBytes] = 0x80;
						pos = mRemainderBytes + 1;
						for (int i = 1; i < remBytes; i++)
							mInputBuffer[pos++] = 0x00;
						break;
					case PaddingMode.Zeros:
						pos = mRemainderBytes;
						for (int i = 0; i < remBytes; i++)
							mInputBuffer[pos++] = 0x00;
						break;
					case PaddingMode.None:
						// Without padding the data must end on a block boundary, and nothing more
						// is output.
						if (mRemainderBytes != 0) success = false;
						break;
				}
				if (mPadding != PaddingMode.None)
				{
					Transform(mInputBuffer, 0, mOutputBuffer);
					for (int i = 0; i < mBlockSizeInBytes; i++)
						output.Add(mOutputBuffer[i]);
				}
			}
			else
			{
				// Ciphertext in these modes must be whole blocks.
				if (mRemainderBytes != 0)
				{
					success = false;
				}
				else
				{
					switch (mPadding)
					{
						case PaddingMode.PKCS7:
						case PaddingMode.ANSIX923:
						case PaddingMode.ISO10126:
							// The last byte gives the pad length, from 1 to the block size. That
							// many bytes are removed without checking their values.
							int last = output.Count - 1;
							int padLength = output[last];
							if (padLength >= 1 && padLength <= mBlockSizeInBytes)
							{
								while (padLength-- > 0)
									output.RemoveAt(last--);
							}
							else
							{
								success = false;
							}
							break;
						case PaddingMode.ISO7816:
							last = output.Count - 1;

							byte ch;
							int zeros = 0;
							// Zero bytes are removed up to a 0x80 marker. Any other byte, or no
							// marker within one block, fails, and bytes already removed stay
							// removed.
							for (; zeros < mBlockSizeInBytes; zeros++)
							{
								ch = output[last];
								output.RemoveAt(last--);
								if (ch == 0x80)
								{
									break;
								}
								else if (ch != 0x00)
								{
									success = false;
									break;
								}
							}
							if (zeros == mBlockSizeInBytes) success = false;
							break;
						case PaddingMode.Zeros:
							last = output.Count - 1;

							zeros = 0;
							// Strips up to one block of trailing zeros; it fails if the last byte
							// is not zero.
							for (; zeros < mBlockSizeInBytes; zeros++)
							{
								if (output[last] == 0x00) output.RemoveAt(last--);
								else break;
							}
							if (zeros == 0) success = false;
							break;
						case PaddingMode.None:
							break;
					}
				}
			}
			// Whatever the result, the next call starts a new message.
			mIsHomeBlock = true;
			return success;
		}
		// Methods
		/// <summary>
		/// Processes as many whole blocks as the current given stream provides.
		/// </summary>
		/// <remarks>
		/// CTR mode implies already constructed <see cref="IVectorProvider" /> instance.
		/// </remarks>
		public virtual int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount,	byte[] outputBuffer, int outputOffset)
		{
			if (!mIsReady) throw new UnauthorizedAccessException();
			if (inputBuffer == null || inputCount <= 0 || inputOffset < 0 || inputOffset >= inputBuffer.Length)
				return 0;
			if (mIsHomeBlock)
			{
				mRemainderBytes = 0;
				if (mMode == CipherMode.CTR)
				{
					mOrdinal = 0;
				}
				else if (mMode != CipherMode.ECB && mMode != CipherMode.ECBCTS)
				{
					mInnerIV.CopyTo(mLiveIV, 0);
				}
				mIsHomeBlock = false;
			}
			int outputOffsetBegin = outputOffset;
			int shift = mBlockSizeInBytes - mRemainderBytes;
			if (mRemainderBytes != 0 &&
				(((int)mMode < 100 && inputCount >= shift) || 
				((int)mMode >= 100 && inputCount > mBlockSizeInBytes + shift)))
			{
				if (shift > 0)
					Array.Copy(inputBuffer, inputOffset, mInputBuffer, mRemainderBytes, shift);
				Transform(mInputBuffer, 0, mOutputBuffer);
				Array.Copy(mOutputBuffer, 0, outputBuffer, outputOffset, mBlockSizeInBytes);
				outputOffset += mBlockSizeInBytes;

				if (mRemainderBytes > mBlockSizeInBytes)
				{
					mRemainderBytes -= mBlockSizeInBytes;
					if ((inputCount + mRemainderBytes) > (mBlockSizeInBytes << 1))
					{
						shift = mBlockSizeInBytes - mRemainderBytes;
						Array.Copy(inputBuffer, inputOffset, mInputBuffer, mBlockSizeInBytes + mRemainderBytes, shift);

						Transform(mInputBuffer, mBlockSizeInBytes, mOutputBuffer);
						Array.Copy(mOutputBuffer, 0, outputBuffer, outputOffset, mBlockSizeInBytes);
						outputOffset += mBlockSizeInBytes;
					}
					else
					{
						Array.Copy(mInputBuffer, mBlockSizeInBytes, mInputBuffer, 0, mRemainderBytes);
					}
				}
				if (shift >= 0)
				{
					inputOffset += shift;
					inputCount -= shift;
					mRemainderBytes = 0;
				}
			}
			while (((int)mMode < 100 && inputCount >= mBlockSizeInBytes) || 
				((int)mMode >= 100 && inputCount > (mBlockSizeInBytes << 1)))
			{
				Transform(inputBuffer, inputOffset, mOutputBuffer);
				Array.Copy(mOutputBuffer, 0, outputBuffer, outputOffset, mBlockSizeInBytes);
				outputOffset += mBlockSizeInBytes;
				inputOffset += mBlockSizeInBytes;
				inputCount -= mBlockSizeInBytes;
			}
			if (inputCount > 0)
			{
				Array.Copy(inputBuffer, inputOffset, mInputBuffer, mRemainderBytes, inputCount);
				mRemainderBytes += inputCount;
			}
			return outputOffset - outputOffsetBegin;
		}
		/// <summary>
		/// Processes the last part of the message and applies or removes the padding.
		/// </summary>
		/// <param name="inputBuffer">
		/// The buffer that contains the input to be
		/// encrypted (or decrypted) as part of a message.
		/// </param>
		/// <param name="inputOffset">The offset in inputBuffer, where encryption (or decryption) starts.</param>
		/// <param name="inputCount">The length of inputBuffer, in octets.</param>
		/// <returns>Cipher text (or plain text) that results from the transformation.</returns>
		public virtual byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
		{
			if (!mIsReady) throw new UnauthorizedAccessException();
			if (inputBuffer == null || inputCount <= 0 || inputOffset < 0 ||
				inputOffset >= inputBuffer.Length) return null;

			// One block larger than the whole-block content, to hold a padding block; the array is
			// trimmed at the end. Example: 16-byte blocks, nothing held and 20 input bytes give
			// 32.
			byte[] outputBuffer = new byte[((mRemainderBytes + inputCount) / mBlockSizeInBytes + 1) * mBlockSizeInBytes];
			int outputOffset = TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, 0);
			// Whatever the result, even a thrown failure, the next call starts a new message.
			mIsHomeBlock = true;
			if (mMode == CipherMode.CFB || mMode == CipherMode.OFB || mMode == CipherMode.CTR || (int)mMode >= 100)
			{
				if ((int)mMode >= 100 && mRemainderBytes <= mBlockSizeInBytes)
				{
					// Unlike the list overload, failures here throw CryptographicException instead
					// of returning false.
					throw new CryptographicException();
				}
				else if (mRemainderBytes > 0)
				{
					TransformTail();
					Array.Copy(mOutputBuffer, 0, outputBuffer, outputOffset, mRemainderBytes);
					outputOffset += mRemainderBytes;
				}
			}
			else if (mDirection == CipherDirection.Encryption)
			{
				int remBytes = mBlockSizeInBytes - mRemainderBytes;
				switch (mPadding)
				{
					case PaddingMode.PKCS7:
						byte ch = (byte)remBytes;
						int pos = mRemainderBytes;
						for (int i = 0; i < remBytes; i++)
							mInputBuffer[pos++] = ch;
						break;
					case PaddingMode.ANSIX923:
						pos = mRemainderBytes;
						for (int i = 1; i < remBytes; i++)
							mInputBuffer[pos++] = 0x00;
						mInputBuffer[mBlockSizeInBytes - 1] = (byte)remBytes;
						break;
					case PaddingMode.ISO10126:
						mInputBuffer[mBlockSizeInBytes - 1] = (byte)remBytes;
						break;
					case PaddingMode.ISO7816:
						mInputBuffer[mRemainderBytes] = 0x80;
						pos = mRemainderBytes + 1;
						for (int i = 1; i < remBytes; i++)
							mInputBuffer[pos++] = 0x00;
						break;
					case PaddingMode.Zeros:
						pos = mRemainderBytes;
						for (int i = 0; i < remBytes; i++)
							mInputBuffer[pos++] = 0x00;
						break;
					case PaddingMode.None:
						if (mRemainderBytes != 0) throw new CryptographicException();
						break;
				}
				if (mPadding != PaddingMode.None)
				{
					Transform(mInputBuffer, 0, mOutputBuffer);
					Array.Copy(mOutputBuffer, 0, outputBuffer, outputOffset, mBlockSizeInBytes);
					outputOffset += mBlockSizeInBytes;
				}
			}
			else
			{
				if (mRemainderBytes != 0)
				{
					throw new CryptographicException();
				}
				switch (mPadding)
				{
					case PaddingMode.PKCS7:
					case PaddingMode.ANSIX923:
					case PaddingMode.ISO10126:
						// Padding is dropped by moving the end offset back; the array is trimmed
						// below.
						int padLength = outputBuffer[outputOffset - 1];
						if (padLength >= 1 && padLength <= mBlockSizeInBytes)
						{
							outputOffset -= padLength;
						}
						else
						{
							throw new CryptographicException();
						}
						break;
					case PaddingMode.ISO7816:
						byte ch;
						int zeros = 0;
						for (; zeros < mBlockSizeInBytes; zeros++)
						{
							ch = outputBuffer[--outputOffset];
							if (ch == 0x80)
							{
								break;
							}
							else if (ch != 0x00)
							{
								throw new CryptographicException();
							}
						}
						if (zeros == mBlockSizeInBytes) throw new CryptographicException();
						break;
					case PaddingMode.Zeros:
						zeros = 0;
						for (; zeros < mBlockSizeInBytes; zeros++)
						{
							// The offset steps back over zeros and moves forward by one again when
							// a non-zero byte is found.
							if (outputBuffer[--outputOffset] != 0x00)
							{
								++outputOffset;
								break;
							}
						}
						if (zeros == 0) throw new CryptographicException();
						break;
					case PaddingMode.None:
						break;
				}
			}
			if (outputOffset < outputBuffer.Length)
				Array.Resize(ref outputBuffer, outputOffset);
			return outputBuffer;
		}

		/// <summary>
		/// Initialisation key of cipher scheme.
		/// </summary>
		protected abstract bool SetEncryptKey(byte[] key);
		/// <summary>
		/// Initialisation key of cipher scheme.
		/// </summary>
		protected abstract bool SetDecryptKey(byte[] key);
		/// <summary>
		/// Initialisation vector of ciphering operation.
		/// </summary>
		public byte[] mIV { get { return mInnerIV == null ? null : (byte[])mInnerIV.Clone(); } }
		/// <summary>
		/// Name of the symmetric algorithm.
		/// </summary>
		public abstract string AlgorithmName { get; }
		/// <summary>
		/// Length of the key to use in the symmetric algorithm instance.
		/// </summary>
		public abstract int mKeySize { get; }
		/// <summary>
		/// Length of the key to use in the symmetric algorithm instance in byte units.
		/// </summary>
		public abstract int mKeySizeInBytes { get; }
		/// <summary>
		/// Cipher algorithm key material.
		/// </summary>
		public abstract byte[] mKey { get; }
		/// <summary>
		/// Processes a single block with the underlying cipher.
		/// </summary>
		protected abstract void TransformCore(CipherDirection direction, byte[] input, int offset, byte[] output);

		// Dispose
		/// <summary>
		/// Free resources during disposal tracking.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					// Overwrites vectors and buffered data with zeros.
					if (mInnerIV != null) Array.Clear(mInnerIV, 0, mInnerIV.Length);
					if (mLiveIV != null) Array.Clear(mLiveIV, 0, mLiveIV.Length);
					if (mInputBuffer != null) Array.Clear(mInputBuffer, 0, mInputBuffer.Length);
					if (mOutputBuffer != null) Array.Clear(mOutputBuffer, 0, mOutputBuffer.Length);
				}
				disposed = true;
			}
		}
		/// <summary>
		/// Dispose of the instance.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private bool disposed = false;
	}
}
