using System;
using System.Threading;
using Define.ModbusMaster;

namespace Define.Utilities
{
	/// <summary>
	/// Talks to an XPort Pro module on a Zen's port 1. The reset goes through the Zen's XPort Pro
	/// reset register; the command-line actions go over the serial link while port 1 is bridged
	/// to port 3 (text in, prompt ending in '>' or '#' back).
	/// </summary>
	public class XPortProComms
	{
		public enum Action
		{
			CERT,
			DYNAMIC,
			STATIC
		}

		// Zen register whose bit 7 resets the XPort Pro (the register XPortProData.ResetXpp uses).
		const int resetRegister = 12276;
		const int resetBit = 7;

		const int promptTimeout_ms = 5000;
		const int enterTimeout_ms = 10000;

		/// <summary>
		/// Resets the XPort Pro by setting the reset bit in the Zen's register.
		/// </summary>
		public bool ResetXPortPro()
		{
			ushort[] value = null;
			if (!TcpRtuWrap.ReadRegisterBlock(ref value, resetRegister, 1))
			{
				return false;
			}
			ushort reg = value[0];
			Helper.SetBit(resetBit, ref reg);
			return TcpRtuWrap.WriteRegisterBlock(resetRegister, 1, new ushort[] { reg });
		}

		/// <summary>
		/// Sends the escape sequence "xyz" until the command-line prompt appears, then enters the
		/// privileged level.
		/// </summary>
		public bool EnterXPortProCLI()
		{
			DateTime end = DateTime.Now.AddMilliseconds(enterTimeout_ms);
			while (DateTime.Now < end)
			{
				RTUfunctions.sp.DiscardInBuffer();
				RTUfunctions.WriteRawASCII("xyz");
				if (WaitForPrompt(1000) != null)
				{
					return SendCommand("enable");
				}
			}
			return false;
		}

		/// <summary>
		/// Leaves the command line (privileged level, then the command line itself).
		/// </summary>
		public void ExitXPortProCLI()
		{
			RTUfunctions.WriteRawASCII("exit\r");
			Thread.Sleep(200);
			RTUfunctions.WriteRawASCII("exit\r");
			Thread.Sleep(200);
			RTUfunctions.sp.DiscardInBuffer();
		}

		/// <summary>
		/// Runs one action at the privileged level. data: CERT - the PEM text of the trusted
		/// authority certificate (string); STATIC - string[] { address, subnet mask, gateway };
		/// DYNAMIC - not used.
		/// </summary>
		public bool PerformAction(Action action, object data)
		{
			switch (action)
			{
				case Action.DYNAMIC:
					return SendCommands("config", "if 1", "dhcp enable", "write", "exit", "exit");
				case Action.STATIC:
					{
						string[] settings = data as string[];
						if (settings == null || settings.Length < 3)
						{
							return false;
						}
						int cidr = Helper.MaskToCIDR(settings[1]);
						return SendCommands("config", "if 1", "dhcp disable",
							"ip address " + settings[0] + "/" + cidr,
							"default gateway " + settings[2], "write", "exit", "exit");
					}
				case Action.CERT:
					{
						string pem = data as string;
						if (string.IsNullOrEmpty(pem))
						{
							return false;
						}
						if (!SendCommands("ssl", "trusted authorities", "add"))
						{
							return false;
						}
						RTUfunctions.WriteRawASCII(pem.Replace("\r\n", "\r").Replace('\n', '\r') + "\r\r");
						if (WaitForPrompt(promptTimeout_ms) == null)
						{
							return false;
						}
						return SendCommands("exit", "write", "exit");
					}
				default:
					return false;
			}
		}

		bool SendCommands(params string[] commands)
		{
			foreach (string command in commands)
			{
				if (!SendCommand(command))
				{
					return false;
				}
			}
			return true;
		}

		bool SendCommand(string command)
		{
			RTUfunctions.WriteRawASCII(command + "\r");
			string reply = WaitForPrompt(promptTimeout_ms);
			// The command line answers a rejected command with a line starting "ERROR".
			return reply != null && reply.IndexOf("ERROR", StringComparison.OrdinalIgnoreCase) < 0;
		}

		/// <summary>
		/// Collects text until it ends in a prompt ('>' or '#', optionally followed by a space);
		/// null when none came in time.
		/// </summary>
		string WaitForPrompt(int timeout_ms)
		{
			string text = "";
			DateTime end = DateTime.Now.AddMilliseconds(timeout_ms);
			while (DateTime.Now < end)
			{
				Thread.Sleep(50);
				text += RTUfunctions.sp.ReadExisting();
				string trimmed = text.TrimEnd(' ');
				if (trimmed.EndsWith(">") || trimmed.EndsWith("#"))
				{
					return text;
				}
			}
			return null;
		}
	}
}
