using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace udpDiscoveryService
{
	/// <summary>
	/// UDP discovery client. BeginDiscovery sends one probe datagram, the ASCII text "UDDS?", to
	/// the given address and port, then collects replies until the time is up. A device replies
	/// with one ASCII datagram of "KEY=value" lines:
	///   MAC=00:11:22:33:44:55
	///   INFO=type,serial,name
	///   IP=a.b.c.d        (optional; without it the reply's source address is used)
	/// Each reply raises DeviceFound; ScanFinished follows when the time is up.
	/// </summary>
	public class defineUDDS
	{
		public const string Probe = "UDDS?";

		/// <summary>One device's reply.</summary>
		public class deviceDetails : EventArgs
		{
			public string IP = "";
			public string MAC = "";
			public string INFO = "";

			/// <summary>
			/// Reads a reply's lines; null when it has no INFO line.
			/// </summary>
			internal static deviceDetails Parse(string reply, IPAddress source)
			{
				deviceDetails details = new deviceDetails();
				details.IP = source.ToString();
				bool hasInfo = false;
				foreach (string rawLine in reply.Split('\n'))
				{
					string line = rawLine.Trim('\r', '\0', ' ');
					int eq = line.IndexOf('=');
					if (eq <= 0) continue;
					string key = line.Substring(0, eq).Trim().ToUpperInvariant();
					string value = line.Substring(eq + 1).Trim();
					switch (key)
					{
						case "MAC": details.MAC = value.ToUpperInvariant(); break;
						case "INFO": details.INFO = value; hasInfo = true; break;
						case "IP": if (value != "") details.IP = value; break;
					}
				}
				return hasInfo ? details : null;
			}
		}

		public event EventHandler<deviceDetails> DeviceFound;
		public event EventHandler ScanFinished;

		private volatile bool busy = false;

		/// <summary>True while a scan runs.</summary>
		public bool Busy
		{
			get { return busy; }
		}

		/// <summary>
		/// Starts a scan in the background: probes address:port and listens for seconds.
		/// Does nothing while a scan is already running.
		/// </summary>
		public void BeginDiscovery(string address, int port, int seconds)
		{
			if (busy)
			{
				return;
			}
			busy = true;
			Thread t = new Thread(() => Scan(address, port, seconds));
			t.IsBackground = true;
			t.Start();
		}

		private void Scan(string address, int port, int seconds)
		{
			try
			{
				using (UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
				{
					IPAddress target = IPAddress.Parse(address);
					client.EnableBroadcast = target.Equals(IPAddress.Broadcast);
					byte[] probe = Encoding.ASCII.GetBytes(Probe);
					client.Send(probe, probe.Length, new IPEndPoint(target, port));

					DateTime end = DateTime.Now.AddSeconds(seconds);
					while (true)
					{
						int remaining = (int)(end - DateTime.Now).TotalMilliseconds;
						if (remaining <= 0)
						{
							break;
						}
						client.Client.ReceiveTimeout = remaining;
						IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
						byte[] data;
						try
						{
							data = client.Receive(ref from);
						}
						catch (SocketException)
						{
							// Time up, or an ICMP "port unreachable" from the target: keep listening until the end.
							Thread.Sleep(Math.Min(50, Math.Max(remaining, 1)));
							continue;
						}
						deviceDetails details = deviceDetails.Parse(Encoding.ASCII.GetString(data), from.Address);
						if (details != null)
						{
							DeviceFound?.Invoke(this, details);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Define.Logging.LogToFile("UDDS scan failed: " + Define.Logging.GetExceptionAsLogString(ex));
			}
			finally
			{
				busy = false;
				ScanFinished?.Invoke(this, EventArgs.Empty);
			}
		}
	}
}
