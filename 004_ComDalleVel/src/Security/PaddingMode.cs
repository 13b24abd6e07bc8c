/*
 * Lists block padding schemes, including zero filling and no padding.
 */
namespace Com.DalleVel.Security
{
	public enum PaddingMode {
		PKCS7, ANSIX923, ISO10126, ISO7816, Zeros, None
	}
}
