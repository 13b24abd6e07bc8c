/*
 * Lists block cipher modes; ECBCTS is pinned at 100, so CBCCTS is 101 and the two are numbered
 * apart from the rest.
 */
namespace Com.DalleVel.Security
{
	public enum CipherMode {
		ECB, CBC, CFB, OFB, PCBC, CTR, ECBCTS=100, CBCCTS
	}
}
