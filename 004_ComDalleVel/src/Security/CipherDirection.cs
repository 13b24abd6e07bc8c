/*
 * Names the two directions a cipher can run: encryption or decryption.
 */
namespace Com.DalleVel.Security
{
	public enum CipherDirection {
		Encryption,
		Decryption
	}
}
