// Device stand-in (see RegisterImage.cs): command line.
using System;
using System.Linq;
using System.Threading;

namespace DeviceStandIn
{
	public static class Program
	{
		private const string Usage =
			"usage: DeviceStandIn.exe --seed FILE [--station ID] [--tcp PORT [--bind ADDR]] [--rtu DEVICE] [--udds PORT --udds-info TEXT [--udds-mac MAC]] [--files DIR]\n" +
			"  --seed FILE    register image (see RegisterImage.cs for the format)\n" +
			"  --station ID   station id of seed lines without one (default 1)\n" +
			"  --tcp PORT     Modbus TCP on 127.0.0.1:PORT (0 = a free port; the port is printed)\n" +
			"  --bind ADDR    the address --tcp listens on instead of 127.0.0.1 (e.g. 127.0.0.2: any 127.x is on loopback)\n" +
			"  --rtu DEVICE   Modbus RTU on a serial device: one end of a socat pty pair; with port 1 bridged to port 3\n" +
			"                 through the registers, the text set-up menu of XPortMenu.cs answers there\n" +
			"  --udds PORT    answer the UDP discovery probe on 127.0.0.1:PORT (0 = a free port; printed)\n" +
			"  --udds-info TEXT  the reply's INFO, \"type,serial,name\"\n" +
			"  --udds-mac MAC    the reply's MAC (default 02:00:00:00:00:01)\n" +
			"  --files DIR    the file interface of FileInterface.cs; files written through it are saved in DIR\n" +
			"Runs until it is killed.";

		public static int Main(string[] args)
		{
			string seed = null, bind = "127.0.0.1", rtu = null, files = null, uddsInfo = null, uddsMac = "02:00:00:00:00:01";
			int tcp = -1, udds = -1;
			byte station = 1;
			try
			{
				for (int i = 0; i < args.Length; i++)
				{
					string value = i + 1 < args.Length ? args[i + 1] : null;
					switch (args[i])
					{
						case "--seed": seed = value; i++; break;
						case "--station": station = byte.Parse(value); i++; break;
						case "--tcp": tcp = int.Parse(value); i++; break;
						case "--bind": bind = value; i++; break;
						case "--rtu": rtu = value; i++; break;
						case "--udds": udds = int.Parse(value); i++; break;
						case "--udds-info": uddsInfo = value; i++; break;
						case "--udds-mac": uddsMac = value; i++; break;
						case "--files": files = value; i++; break;
						default: throw new ArgumentException("unknown option " + args[i]);
					}
				}
				if (seed == null || (tcp < 0 && rtu == null)) throw new ArgumentException("a seed file and --tcp or --rtu are needed");
				if ((udds >= 0) != (uddsInfo != null)) throw new ArgumentException("--udds and --udds-info go together");
			}
			catch (Exception e) when (e is ArgumentException || e is FormatException || e is OverflowException)
			{
				Console.Error.WriteLine(e.Message);
				Console.Error.WriteLine(Usage);
				return 2;
			}

			RegisterImage image = RegisterImage.Load(seed, station);
			if (files != null) image.Files = new FileInterface(files);
			Console.WriteLine("stations " + string.Join(",", image.Stations.Select(s => s.ToString()).ToArray()));
			if (tcp >= 0)
			{
				int port = new TcpSlave(image).Start(tcp, bind);
				Console.WriteLine("tcp " + bind + ":" + port);
			}
			if (rtu != null)
			{
				new RtuSlave(image).Start(rtu);
				Console.WriteLine("rtu " + rtu);
			}
			if (udds >= 0)
			{
				int port = new UddsResponder(uddsInfo, uddsMac).Start(udds);
				Console.WriteLine("udds 127.0.0.1:" + port);
			}
			Console.Out.Flush();
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
