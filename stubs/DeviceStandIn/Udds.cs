// Device stand-in (see RegisterImage.cs): answers the UDP discovery probe of udpDiscoveryService.defineUDDS on
// loopback only. A datagram holding the probe text gets one reply of "KEY=value" lines, MAC and INFO
// ("type,serial,name", as given on the command line); the reply carries no IP line, so the program takes
// the reply's source address (127.0.0.1).
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
	public class UddsResponder
	{
		private const string Probe = "UDDS?";
		private readonly string info;
		private readonly string mac;
		private UdpClient socket;
		private volatile bool running;

		public UddsResponder(string info, string mac)
		{
			this.info = info;
			this.mac = mac;
		}

		/// <summary>Listens on 127.0.0.1:port (0 = a free port). Returns the port.</summary>
		public int Start(int port)
		{
			socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
			running = true;
			new Thread(Loop) { IsBackground = true, Name = "udds" }.Start();
			return ((IPEndPoint)socket.Client.LocalEndPoint).Port;
		}

		public void Stop()
		{
			running = false;
			socket?.Close();
		}

		private void Loop()
		{
			byte[] reply = Encoding.ASCII.GetBytes("MAC=" + mac + "\nINFO=" + info + "\n");
			while (running)
			{
				IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
				byte[] data;
				try
				{
					data = socket.Receive(ref from);
				}
				catch (SocketException)
				{
					continue;	// e.g. an ICMP error from an earlier reply
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				if (Encoding.ASCII.GetString(data).Trim('\0', '\r', '\n', ' ') != Probe) continue;
				try
				{
					socket.Send(reply, reply.Length, from);
				}
				catch (SocketException)
				{
				}
			}
		}
	}
}
