using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Define.Utilities
{
	/// <summary>
	/// A fingerprint of this machine: SHA-256 over the machine name, processor count, OS and
	/// (with includeMac) the MAC addresses of the physical network interfaces, given as eight
	/// groups of four hex digits.
	/// </summary>
	public static class FingerPrint
	{
		public static string Value(bool includeMac)
		{
			StringBuilder ids = new StringBuilder();
			ids.Append(Environment.MachineName).Append('|');
			ids.Append(Environment.ProcessorCount).Append('|');
			ids.Append(Environment.OSVersion.Platform).Append('|');
			ids.Append(Environment.Is64BitOperatingSystem).Append('|');

			if (includeMac)
			{
				List<string> macs = new List<string>();
				foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
				{
					if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback ||
						nic.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
					{
						continue;
					}
					string mac = nic.GetPhysicalAddress().ToString();
					if (mac != "")
					{
						macs.Add(mac);
					}
				}
				macs.Sort(StringComparer.Ordinal);
				ids.Append(string.Join(",", macs.ToArray()));
			}

			byte[] hash;
			using (SHA256 sha = SHA256.Create())
			{
				hash = sha.ComputeHash(Encoding.UTF8.GetBytes(ids.ToString()));
			}

			StringBuilder result = new StringBuilder();
			for (int i = 0; i < 16; i++)
			{
				if (i > 0 && i % 2 == 0)
				{
					result.Append('-');
				}
				result.Append(hash[i].ToString("X2"));
			}
			return result.ToString();
		}
	}
}
