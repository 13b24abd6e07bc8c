/*
 * Static helpers for the security code: packing 32-bit words to and from bytes in a chosen byte
 * order, left rotation, random byte generation and hex formatting. BIG_ENDIAN puts the most
 * significant byte first and LITTLE_ENDIAN the least. Callers supply the arrays and start indexes,
 * and the methods check nothing beyond the runtime's own array index checks. No method keeps
 * state.
 */
using System;
using System.Text;

using BitConverter = System.BitConverter;

namespace Com.DalleVel.Security
{
	public enum ByteOrder {
		LITTLE_ENDIAN, 
		BIG_ENDIAN
	}
	
	public static class Utils {
		/// <summary>
		/// Rotates x left by n bits, so bits pushed out of the top come back in at the bottom; for
		/// example, ROTL(0x80000001, 1) gives 0x00000003.
		/// </summary>
		public static uint ROTL(uint x, int n)
		{
			return (x << n) | (x >> (32 - n));
		}
		
		/// <summary>
		/// Fills a new array of keySizeInBytes bytes from the cryptographic random generator, which
		/// is disposed before the array is returned.
		/// </summary>
		public static byte[] GenerateRandom(int keySizeInBytes) {
			byte[] value = new byte[keySizeInBytes];
			using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider()) {
				rng.GetBytes(value);
			}
			return value;
		}
		
		/// <summary>
		/// Writes count words, four bytes each, so destination needs 4*count bytes from
		/// destinationIndex on; for example, 0x11223344 becomes 44 33 22 11 in little endian order
		/// or 11 22 33 44 in big endian order.
		/// </summary>
		public static void UInt32ToByteArray(byte[] destination, int destinationIndex,
						uint[] source, int sourceIndex, int count,
						ByteOrder order = ByteOrder.LITTLE_ENDIAN)
		{
			if (order.Equals(ByteOrder.LITTLE_ENDIAN)) {
				for (int i = 0; i < count; i++) {
					uint v = source[sourceIndex++];
					destination[destinationIndex++] = (byte)(v & 0xff);
					destination[destinationIndex++] = (byte)((v >>  8) & 0xff);
					destination[destinationIndex++] = (byte)((v >> 16) & 0xff);
					destination[destinationIndex++] = (byte)((v >> 24) & 0xff);
				}
			} else {
				for (int i = 0; i < count; i++) {
					uint v = source[sourceIndex++];
					destination[destinationIndex++] = (byte)((v >> 24) & 0xff);
					destination[destinationIndex++] = (byte)((v >> 16) & 0xff);
					destination[destinationIndex++] = (byte)((v >>  8) & 0xff);
					destination[destinationIndex++] = (byte)( v        & 0xff);
				}
			}
		}
		
		/// <summary>
		/// Single-word form of the writer above; it writes exactly four bytes at destinationIndex.
		/// </summary>
		public static void UInt32ToByteArray(byte[] destination, int destinationIndex,
						uint source, ByteOrder order = ByteOrder.LITTLE_ENDIAN)
		{
			if (order.Equals(ByteOrder.LITTLE_ENDIAN)) {
				destination[destinationIndex++] = (byte)(source & 0xff);
				destination[destinationIndex++] = (byte)((source >>  8) & 0xff);
				destination[destinationIndex++] = (byte)((source >> 16) & 0xff);
				destination[destinationIndex++] = (byte)((source >> 24) & 0xff);
			} else {
				destination[destinationIndex++] = (byte)((source >> 24) & 0xff);
				destination[destinationIndex++] = (byte)((source >> 16) & 0xff);
				destination[destinationIndex++] = (byte)((source >>  8) & 0xff);
				destination[destinationIndex++] = (byte)( source        & 0xff);
			}
		}

		/// <summary>
		/// The little endian case returns BitConverter's bytes; the other case builds them most
		/// significant first, so 258 gives 00 00 01 02.
		/// </summary>
		public static byte[] GetBytes(int value, ByteOrder order = ByteOrder.LITTLE_ENDIAN)
		{
			if (order.Equals(ByteOrder.LITTLE_ENDIAN)) {
				return BitConverter.GetBytes(value);
			} else {
				byte[] bytes = new byte[4];
				bytes[0] = (byte)((value >> 24) & 0xff);
				bytes[1] = (byte)((value >> 16) & 0xff);
				bytes[2] = (byte)((value >>  8) & 0xff);
				bytes[3] = (byte) (value        & 0xff);
				return bytes;
			}
		}

		public static int ToInt32(byte[] value, int startIndex, ByteOrder order)
		{
			if (order.Equals(ByteOrder.LITTLE_ENDIAN)) {
				return BitConverter.ToInt32(value, startIndex);
			} else {
				return ((int)value[startIndex] << 24) |
						((int)value[startIndex+1] << 16) |
						((int)value[startIndex+2] << 8) | value[startIndex+3];
			}
		}

		/// <summary>
		/// Here count is a byte count, unlike in the writer: i steps by 4 for each word read, so
		/// count 8 yields two words, and a count of 5 still reads a second full word.
		/// </summary>
		public static void UInt32FromByteArray(uint[] destination, int destinationIndex,
						byte[] source, int sourceIndex, int count,
						ByteOrder order = ByteOrder.LITTLE_ENDIAN)
		{
			if (order.Equals(ByteOrder.LITTLE_ENDIAN)) {
				for (int i = 0; i < count; i += 4) {
					destination[destinationIndex++]
						= source[sourceIndex++] | 
						  (((uint)source[sourceIndex++]) <<  8) |
						  (((uint)source[sourceIndex++]) << 16) |
						  (((uint)source[sourceIndex++]) << 24);
				}
			} else {
				for (int i = 0; i < count; i += 4) {
					destination[destinationIndex++]
						= (((uint)source[sourceIndex++]) << 24) | 
						  (((uint)source[sourceIndex++]) << 16) |
						  (((uint)source[sourceIndex++]) <<  8) | source[sourceIndex++];
				}
			}
		}
		
		public static uint UInt32FromByteArray(byte[] source, int sourceIndex,
						ByteOrder order = ByteOrder.LITTLE_ENDIAN)
		{
			if (order.Equals(ByteOrder.LITTLE_ENDIAN)) {
				return source[sourceIndex] |
						(((uint)source[sourceIndex+1]) <<  8) |
						(((uint)source[sourceIndex+2]) << 16) |
						(((uint)source[sourceIndex+3]) << 24);
			} else {
				return(((uint)source[sourceIndex]) << 24) | 
						(((uint)source[sourceIndex+1]) << 16) |
						(((uint)source[sourceIndex+2]) <<  8) |
							source[sourceIndex+3];
			}
		}

		/// <summary>
		/// Formats count bytes from offset as uppercase two-digit hex with no separators; for
		/// example, {0x0A, 0xFF} gives "0AFF". The builder is sized at two characters per byte.
		/// </summary>
		public static string ToString(byte[] input, int offset, int count)
		{
			StringBuilder sb = new StringBuilder(count << 1);
			for (int i = 0; i < count; i++) {
				sb.Append(input[offset++].ToString("X2"));
			}
			return sb.ToString();
		}

		public static string ToString(byte[] input)
		{
			return ToString(input, 0, input.Length);
		}

		/// <summary>
		/// Formats from offset to the end of the array.
		/// </summary>
		public static string ToString(byte[] input, int offset)
		{
			return ToString(input, offset, input.Length - offset);
		}
	}
}
