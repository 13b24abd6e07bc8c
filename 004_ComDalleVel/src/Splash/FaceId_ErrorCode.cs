/*
 * Result codes for the FaceId operations, mostly named after .NET exception types plus a few
 * generic outcomes.
 */
using System;

namespace Com.DalleVel.Splash
{
	public enum FaceId_ErrorCode
	{
		/// <summary>
		/// Success is 0 and each later member counts up by one in declaration order, so inserting a
		/// member renumbers every member after it.
		/// </summary>
		Success = 0, Failed, Busy, Exception,
		ArgumentException, ArgumentNullException, ArgumentOutOfRangeException,
		FormatException,
		IOException, SocketException, ObjectDisposedException,
		InvalidOperationException, NotSupportedException, TimeoutException,
		SecurityException,
		AbandonedMutexException, UnauthorizedAccessException,
		EncoderFallbackException, DecoderFallbackException,
		UnknownHostException, IllegalArgumentException, IllegalBlockingModeException, SocketTimeoutException
	}
}
