/*
 * Contract for filling a caller-supplied buffer with the vector chosen by an ordinal.
 */
namespace Com.DalleVel.Security
{
	public interface IVectorProvider {
		void GetVector(uint ordinal, byte[] output);
	}
}
