using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

// The forms share the settings, Form1's statics and the UDP ports, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Moving_Forms_Test.Tests
{
	static class Ui
	{
		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		// A remote station's port on this machine. Mono shares a socket's address by default, so
		// the sender's own bind to the station's address would take the datagrams.
		public static Socket Listen(int port, int timeout = 3000)
		{
			var listener = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
			listener.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
			listener.Bind(new IPEndPoint(IPAddress.Loopback, port));
			listener.ReceiveTimeout = timeout;
			return listener;
		}

		// The next datagram's text, or null when none comes before the timeout.
		public static string Receive(Socket listener)
		{
			var buffer = new byte[64];
			try { return Encoding.UTF8.GetString(buffer, 0, listener.Receive(buffer)); }
			catch (SocketException) { return null; }
		}
	}
}
