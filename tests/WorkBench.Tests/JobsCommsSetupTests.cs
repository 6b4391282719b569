using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Define.ModbusMaster;
using Define.ProductInfo;
using DeviceStandIn;
using WorkBench.ComClasses;
using WorkBench.DataClasses;
using Xunit;

namespace WorkBench.Tests
{
	// These tests set Solnonix.device/deviceAlt and TcpRtuWrap's link: they run alone.
	[CollectionDefinition("JobsCommsSetup", DisableParallelization = true)]
	public class JobsCommsSetupCollection { }

	[Collection("JobsCommsSetup")]
	public class JobsCommsSetupTests : IDisposable
	{
		private TcpSlave slave;

		// tests/data and 005_WorkBench beside this source file (the tests are built into a scratch folder)
		private static string RepoPath(string relative, [CallerFilePath] string source = "")
		{
			return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(source))), relative);
		}

		public JobsCommsSetupTests()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
			Solnonix.filePath_WorkBench = dir + "Img/WorkBench/";
			Solnonix.filePath_Gen = dir + "Img/Gen/";
			Solnonix.filePath_MobileServProv = RepoPath("005_WorkBench/GPRS_Service_Providers");
			Solnonix.isSimMode = false;
		}

		public void Dispose()
		{
			TcpRtuWrap.CloseConnections();
			if (slave != null) slave.Stop();
			Solnonix.device = new Device();
			Solnonix.deviceAlt = new Device();
		}

		// The stand-in seeded with tests/data/<seed>, then what ReadWriteStatus CONFIG_READ_WORKBENCH does:
		// identify, InitialRead, fresh plugin data classes for the identified device.
		private RegisterImage Connect(string seed)
		{
			RegisterImage image = RegisterImage.Load(RepoPath("tests/data/" + seed), 1);
			slave = new TcpSlave(image);
			int port = slave.Start(0);
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = port;
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			StampProductInfo stamp = new StampProductInfo();
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
			Solnonix.device = new Device(stamp);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			Solnonix.device.wifiData = new WifiData();
			Solnonix.device.modemData = new ModemData();
			Solnonix.device.xppData = new XPortProData();
			Solnonix.device.ethernetData = new EthernetData();
			return image;
		}

		private static string Text(RegisterImage image, ushort address, int count = 15)
		{
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, (byte)count });
			string s = "";
			for (int i = 2; i < reply.Length; i++) if (reply[i] != 0) s += (char)reply[i];
			return s;
		}

		private static ushort Reg(RegisterImage image, ushort address)
		{
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, 1 });
			return (ushort)((reply[2] << 8) | reply[3]);
		}

		[Fact]
		public void D1_Modem_ReadEditWritePropertiesAgainstTheStandIn()
		{
			RegisterImage image = Connect("zen16-modem.seed");
			Device device = Solnonix.device;
			Assert.True(device.hasModem);
			Assert.Contains(Tab.MODEM, device.GetZenTabs());

			ModemData modem = device.modemData;
			Assert.True(modem.ReadAllProperties());
			Assert.Equal("internet.example", modem.apn.value);
			Assert.Equal(ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG, modem.app.value);
			Assert.Equal("Pump station", modem.siteName.value);
			Assert.True(modem.ReadModemInfo());
			Assert.Equal("LE910", modem.model.value);

			Solnonix.deviceAlt = new Device(device, false, false);
			ModemData alt = Solnonix.deviceAlt.modemData;
			alt.siteName.value = "Reservoir";
			alt.apn.value = "iot.example";
			Assert.True(alt.WriteProperties(modem.allProperties));
			Assert.Equal("Reservoir", Text(image, 16658));
			Assert.Equal("iot.example", Text(image, 16687, 32));
		}
	}
}
