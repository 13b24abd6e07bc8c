/*
 * Callback contract for received datagrams, with one overload for raw bytes and one for string
 * content.
 */
using System.Net;
using System.Net.Sockets;

namespace Com.DalleVel.Splash {
	public interface IDgramPacketHandler
	{
		void OnDgramPacketReceived(IPEndPoint remoteEP, byte[] content);
		void OnDgramPacketReceived(IPEndPoint remoteEP, string content);
	}
}
