/*
 * Contract for a keyed encoder and decoder over byte slices, with a separate reset for each
 * direction and a Close call.
 */
namespace Com.DalleVel.Splash
{
	public interface ISecurity
	{
		string SecretKey { get;set; }
		byte[] Encode(byte[] data, int offset, int count);
		byte[] Decode(byte[] data, int offset, int count);
		void ResetEncoder();
		void ResetDecoder();
		void Close();
	}
}
