using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Define.Utilities
{
	/// <summary>An IPv4 address of a network interface.</summary>
	public class InterfaceInfo
	{
		public IPAddress address;
		public IPAddress mask;

		public InterfaceInfo(IPAddress address, IPAddress mask)
		{
			this.address = address;
			this.mask = mask;
		}
	}

	public static class NetHelper
	{
		/// <summary>
		/// The IPv4 addresses of the interfaces that are up, leaving out loopback and tunnel interfaces.
		/// </summary>
		public static List<InterfaceInfo> GetIPV4_NetworkInterfaces()
		{
			List<InterfaceInfo> list = new List<InterfaceInfo>();
			foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
			{
				if (nic.OperationalStatus != OperationalStatus.Up ||
					nic.NetworkInterfaceType == NetworkInterfaceType.Loopback ||
					nic.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
				{
					continue;
				}
				foreach (UnicastIPAddressInformation ua in nic.GetIPProperties().UnicastAddresses)
				{
					if (ua.Address.AddressFamily == AddressFamily.InterNetwork)
					{
						list.Add(new InterfaceInfo(ua.Address, ua.IPv4Mask));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// The interface's network as an argument: "address/prefix length", e.g. "192.168.1.20/24".
		/// </summary>
		public static string FormatIPArgument(InterfaceInfo info)
		{
			int prefix = info.mask == null ? 32 : Helper.MaskToCIDR(info.mask.ToString());
			return info.address + "/" + prefix;
		}
	}
}
