using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Define.ModbusMaster;
using Define.ProductInfo;
using DeviceStandIn;
using WorkBench.ComClasses;
using WorkBench.DataClasses;
using Xunit;

namespace WorkBench.Tests
{
	// Issue 16, E1's second half: the MODBUS tab installing the Modbus master application (cmp/Misc. Custom) when
	// master mode is chosen on a device without it. Against the stand-in seeded with tests/data/zen16-mbmaster.seed.
	[Collection("JobsCommsSetup")]
	public class JobsModemWiFiTabsTests : IDisposable
	{
		private TcpSlave slave;
		private readonly APPSTATE appState = Solnonix.appState;
		private readonly string macroPath = PluginComms.customMacroUpdatePath;

		private static string RepoPath(string relative, [CallerFilePath] string source = "")
		{
			return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(source))), relative);
		}

		public JobsModemWiFiTabsTests()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
			Solnonix.filePath_WorkBench = dir + "Img/WorkBench/";
			Solnonix.filePath_Gen = dir + "Img/Gen/";
			Solnonix.isSimMode = false;
		}

		public void Dispose()
		{
			TcpRtuWrap.CloseConnections();
			if (slave != null) slave.Stop();
			Solnonix.device = new Device();
			Solnonix.deviceAlt = new Device();
			Solnonix.appState = appState;
			PluginComms.customMacroUpdatePath = macroPath;
		}

		private static string Text(RegisterImage image, ushort address, int count = 15)
		{
			byte[] reply = image.Process(1, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, (byte)count });
			string s = "";
			for (int i = 2; i < reply.Length; i++) if (reply[i] != 0) s += (char)reply[i];
			return s;
		}

		// The Modbus master device of zen16-mbmaster.seed with its custom macro (16824) blank, as the connection reads it
		private RegisterImage ConnectWithoutTheApplication()
		{
			RegisterImage image = RegisterImage.Load(RepoPath("tests/data/zen16-mbmaster.seed"), 1);
			byte[] blank = new byte[6 + 30];
			blank[0] = 16; blank[1] = 16824 >> 8; blank[2] = 16824 & 0xFF; blank[4] = 15; blank[5] = 30;
			image.Process(1, blank);
			slave = new TcpSlave(image);
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = slave.Start(0);
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			StampProductInfo stamp = new StampProductInfo();
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref stamp));
			Solnonix.device = new Device(stamp);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
			Solnonix.appState = APPSTATE.CONNECTED;
			Assert.True(Config_ReadWrites.ReadMbSlots());
			return image;
		}

		// Runs a step; every message box it raises is answered Yes and its text kept
		private static void AnsweringYes(Action run, List<string> texts)
		{
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form box in Application.OpenForms.OfType<MyMessageBoxInstance>().ToList())
				{
					texts.Add(string.Join(" ", AllControls(box).OfType<Label>().Select(l => l.Text)));
					box.DialogResult = DialogResult.Yes;
				}
			};
			timer.Start();
			try { run(); }
			finally { timer.Dispose(); }
		}

		private static IEnumerable<Control> AllControls(Control root)
		{
			foreach (Control c in root.Controls)
			{
				yield return c;
				foreach (Control d in AllControls(c)) yield return d;
			}
		}

		[Fact]
		public void E1_ModbusTab_MasterWithoutTheApplicationInstallsItFromMiscCustom()
		{
			RegisterImage image = ConnectWithoutTheApplication();
			Assert.True(Solnonix.device.customMacroIsEmpty);
			Assert.Contains(Tab.MODBUS, Solnonix.device.GetZenTabs());

			string db = AppDomain.CurrentDomain.BaseDirectory + "WorkBench.Tests.db";
			if (!File.Exists(db)) Assert.True(DBMethods.CreateDatabase(db));
			UserControls.MainUC main = new UserControls.MainUC();
			foreach (System.Reflection.FieldInfo f in typeof(UserControls.MainUC).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
				if (f.FieldType == typeof(Timer)) ((Timer)f.GetValue(main)).Stop();
			Panel content = new Panel();
			main.Controls.Add(content);
			List<string> boxes = new List<string>();
			using (UserControls.Configurator.GenModbus_ConfigPortsUC uc = new UserControls.Configurator.GenModbus_ConfigPortsUC(content))
			{
				// MainUC's connection joins the page's WriteCustom to its own handler
				uc.WriteCustom += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "managePlugins_WriteCustom");
				string err = "";
				uc.isLoading = true;
				Assert.True(uc.LoadUI(ref err), err);
				uc.isLoading = false;
				Assert.True(((RadioButton)uc.Controls.Find("rBtnMbSlave", true)[0]).Checked);

				((RadioButton)uc.Controls.Find("rBtnMbMaster", true)[0]).Checked = true;
				AnsweringYes(() => Assert.True(uc.SaveUI(ref err), err), boxes);
			}
			// one question, then the newest RTU_MB_Master file of cmp/Misc. Custom written as the custom macro
			Assert.Single(boxes);
			Assert.Contains("The Modbus Master macro is not installed", boxes[0]);
			Assert.Equal("RTU MB Master v1.00", Text(image, 16824));
			Assert.True(Solnonix.device.isCustomMacroGenericModbus);
			Assert.Equal((ushort)UserControls.Configurator.GenModbus_ConfigUC.ModbusMode.MASTER, Solnonix.deviceAlt.listMBData[0].modbusMode.value);
		}
	}
}
