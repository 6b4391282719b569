using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Define.ModbusMaster;
using Define.ProductInfo;
using Define.Utilities;
using DeviceStandIn;
using WorkBench.ComClasses;
using WorkBench.DataClasses;
using WorkBench.DataLogReader;
using WorkBench.UserControls.Configurator;
using WorkBench.UserControls.Configurator.DataLogDownload;
using WorkBench.UserControls.Configurator.DataViewer;
using WorkBench.UserControls.Configurator.LockUnlock;
using WorkBench.UserControls.DataViewer;
using Xunit;

namespace WorkBench.Tests
{
	// These tests use the one Modbus link (TcpRtuWrap), Solnonix.device and the database: they run alone.
	[CollectionDefinition("JobsDataLog", DisableParallelization = true)]
	public class JobsDataLogCollection { }

	[Collection("JobsDataLog")]
	public class JobsDataLogTests : IDisposable
	{
		private readonly TcpSlave standIn;

		// The Data Viewer's static events, emptied while a test runs: a main screen another test made stays subscribed
		// to them (MainUC subscribes once for the program's life) and would act on these viewers.
		private readonly Dictionary<FieldInfo, object> viewerEvents = new Dictionary<FieldInfo, object>();

		private static string SourceFile(string relative, [CallerFilePath] string here = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), relative));
		}

		// The stand-in holding tests/data/zen16-log.seed (12 records logged: 11 timer samples and one alarm), the link
		// opened to it and the device read as a connection reads it, with a serial of its own.
		public JobsDataLogTests()
		{
			standIn = new TcpSlave(RegisterImage.Load(SourceFile("../data/zen16-log.seed"), 1));
			TcpRtuWrap.conType = ConType.TCP360;
			TcpRtuWrap.ipAdd = "127.0.0.1";
			TcpRtuWrap.TCPport = standIn.Start(0);
			TcpRtuWrap.stationID = 1;
			TcpRtuWrap.timeout = 1000;
			Assert.True(TcpRtuWrap.OpenConnections(false));
			Assert.True(TcpRtuWrap.WriteRegisterBlock(540, 2, MyConvert.U32_to_TwoU16s((uint)new Random().Next(200000, 90000000))));

			StampProductInfo info = new StampProductInfo();
			Assert.True(Config_ReadWrites.TestForWorkBenchDevices(ref info));
			Solnonix.device = new Device(info);
			string err = "";
			Assert.True(Solnonix.device.InitialRead(ref err), err);
			Assert.True(Solnonix.device.FullRead_Zen(ref err), err);
			Assert.True(Device.ReadSerialNumber(ref Solnonix.devSerial));   // as ReadWriteStatus DV_INIT
			Solnonix.appState = APPSTATE.CONNECTED;

			// a database of its own, as the program's first start makes it (other tests leave sources in theirs)
			string db = AppDomain.CurrentDomain.BaseDirectory + "WorkBench.Tests.db";
			if (File.Exists(db)) File.Delete(db);
			Assert.True(DBMethods.CreateDatabase(db));
			Assert.True(DBMethods.CreateSettingsTables());
			DBMethods.AddDefaultSettings();
			Solnonix.filePath_Dataviewer = SourceFile("../../005_WorkBench/Img/WorkBench/DV") + "/";

			foreach (EventInfo ev in typeof(DataViewerUC).GetEvents(BindingFlags.Public | BindingFlags.Static))
			{
				FieldInfo field = typeof(DataViewerUC).GetField(ev.Name, BindingFlags.NonPublic | BindingFlags.Static);
				viewerEvents[field] = field.GetValue(null);
				field.SetValue(null, null);
			}
		}

		public void Dispose()
		{
			foreach (KeyValuePair<FieldInfo, object> ev in viewerEvents)
				ev.Key.SetValue(null, ev.Value);
			TcpRtuWrap.CloseConnections();
			standIn.Stop();
			Solnonix.device = new Device();
			Solnonix.devSerial = "";
			Solnonix.appState = APPSTATE.DISCONNECTED;
			Solnonix.country = Country.UNKNOWN;
		}

		// The read's (or the poll's) completion as on the program's UI thread: through the message loop (PumpUntil). Through xunit's
		// context it can come after the test's end; xunit then waits for it and runs the next tests on another thread,
		// where WinForms under Mono (bound to the first thread) delivers no completion and a dialog never closes.
		internal static void UiContext()
		{
			System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
		}

		// Runs the message loop (timers, the download's completion) until done says so
		internal static void PumpUntil(Func<bool> done, int seconds)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			Assert.True(done(), "timed out");
		}

		private static DataTable Rows(string table)
		{
			DataTable dt = null;
			Assert.True(DBMethods.GenericDBread("SELECT Ch1, Ch2, DI1, Tot1 FROM [" + table + "] ORDER BY TimeStamp", ref dt));
			return dt;
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
		}

		private static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		private static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		// Answers the program's message boxes while it waits in them: Yes to a question, OK to the rest; keeps their texts
		private sealed class MessageBoxAnswers : IDisposable
		{
			public readonly List<string> texts = new List<string>();
			private readonly Timer timer = new Timer { Interval = 10 };

			public MessageBoxAnswers()
			{
				timer.Tick += Answer;
				timer.Start();
			}

			private void Answer(object sender, EventArgs e)
			{
				foreach (Form form in Application.OpenForms)
				{
					if (!(form is MyMessageBoxInstance) || !form.Visible || form.Tag as string == "answered") continue;
					form.Tag = "answered";
					texts.Add(form.Controls.Find("lblMessage1", true)[0].Text);
					bool question = Field<MyMessageBox.Buttons>(form, "thisButtons") == MyMessageBox.Buttons.YES_NO;
					form.DialogResult = question ? DialogResult.Yes : DialogResult.OK;
					break;
				}
			}

			public void Dispose()
			{
				timer.Dispose();
			}
		}

		private static ushort[] Registers(int address, int count)
		{
			ushort[] data = null;
			Assert.True(TcpRtuWrap.ReadRegisterBlock(ref data, address, count));
			return data;
		}

		// The log read through DataLogHelper into the device's data source, as the Data Viewer and the download dialog store it
		private static int DownloadLog()
		{
			int id = DataViewerUC.PrepareOnlineSource(Solnonix.devSerial);
			ReadCompleteData done = null;
			DataLogHelper helper = new DataLogHelper();
			helper.Complete += (s, e) => done = e.value;
			UiContext();
			Assert.True(helper.Start(PollType.START, int.MaxValue / 4, 0));
			PumpUntil(() => done != null, 30);
			Assert.True(DataViewerUC.StoreReadData(Solnonix.devSerial, id, done));
			return id;
		}

		[Fact]
		public void C5_DataViewerOnline_DownloadsTheLogIntoTheDatabase_GraphsIt_AndKeepsItLive()
		{
			List<DVState> states = new List<DVState>();
			List<int> progress = new List<int>();
			EventHandler<EventArgs<DVState>> onState = (s, e) => states.Add(e.value);
			EventHandler<EventArgs<ReadProgress>> onProgress = (s, e) => progress.Add(e.value.percentage);
			DataViewerUC.StateChanged += onState;
			DataViewerUC.ProgressChanged += onProgress;
			try
			{
				using (DataViewerUC dv = new DataViewerUC(DVSourceType.ONLINE))
				{
					PumpUntil(() => states.Contains(DVState.ONLINE_DISPLAYING_UPTODATE), 30);
					Assert.Equal(new[] { DVState.ONLINE_INIT_DL, DVState.ONLINE_INIT_PROCESSING, DVState.ONLINE_DISPLAYING_UPTODATE }, states.ToArray());
					Assert.Equal(100, progress[progress.Count - 1]);

					// 12 records read; the alarm record (5) is not a sample
					string table = DBMethods.dataTablePrefix + dv.dataSource.dataSourceID;
					DataTable rows = Rows(table);
					Assert.Equal(11, rows.Rows.Count);
					Assert.Equal(new object[] { "10.00", "4.00", "0", "100.0" }, rows.Rows[0].ItemArray);
					Assert.Equal(new object[] { "13.00", "10.00", "60", "115.0" }, rows.Rows[5].ItemArray);   // record 6
					int rp = 0;
					Assert.True(DBMethods.ReadRPFromDB(Solnonix.devSerial, ref rp));
					Assert.Equal(12, rp);

					// the graphs and the list view show them
					DataViewerSection channels = Field<DataViewerSection[]>(dv, "sections")[0];
					Assert.Equal(11, channels.arrPPL_AllChan_Master[0].Count);
					Assert.Equal(15.5, channels.arrPPL_AllChan_Master[0][10].Y);
					Assert.Equal(15, channels.arrPPL_AllChan_Master[1][10].Y);
					Assert.Equal(11, ((DataTable)channels.listViewUC.dgvRows.DataSource).Rows.Count);

					// the device logs two more: the poll reads them
					Assert.True(TcpRtuWrap.WriteRegisterBlock(0x1E8, 2, MyConvert.U32_to_TwoU16s(14)));
					PumpUntil(() => Rows(table).Rows.Count == 13, 30);
					Assert.True(DBMethods.ReadRPFromDB(Solnonix.devSerial, ref rp));
					Assert.Equal(14, rp);
					PumpUntil(() => channels.arrPPL_AllChan_Master[0].Count == 13, 5);
					Assert.Equal(16.5, channels.arrPPL_AllChan_Master[0][12].Y);
					dv.ResetDVState();
				}
			}
			finally
			{
				DataViewerUC.StateChanged -= onState;
				DataViewerUC.ProgressChanged -= onProgress;
			}
		}

		[Fact]
		public void C6_DataViewerOffline_ShowsAStoredSource_AfterTheDeviceIsDisconnected()
		{
			int id = DownloadLog();

			// while connected, the device's own source is viewed online: the viewer asks for the online load
			bool reload = false;
			EventHandler onReload = (s, e) => reload = true;
			DataViewerUC.ReloadDVOnline += onReload;
			try
			{
				using (DataViewerUC dv = new DataViewerUC(DVSourceType.NULL))
				{
					dv.DisplayDataSourceSettings(id);
					Click(Find<Button>(dv, "btnLoadSource"));
					Assert.True(reload);
					Assert.Equal(DVSourceType.NULL, dv.sourceType);
				}
			}
			finally
			{
				DataViewerUC.ReloadDVOnline -= onReload;
			}

			TcpRtuWrap.CloseConnections();
			Solnonix.appState = APPSTATE.DISCONNECTED;

			List<DVState> states = new List<DVState>();
			EventHandler<EventArgs<DVState>> onState = (s, e) => states.Add(e.value);
			DataViewerUC.StateChanged += onState;
			try
			{
				using (DataViewerUC dv = new DataViewerUC(DVSourceType.NULL))
				{
					dv.DisplayDataSourceSettings(-1);
					Assert.Equal(DVState.OFFLINE_SELECT_SOURCE, dv.dvState);
					ListBox sources = Find<ListBox>(dv, "lstSources");
					int index = -1;
					for (int i = 0; i < sources.Items.Count; i++)
						if (sources.Items[i].ToString().Contains("(device " + Solnonix.devSerial + ") - 11 samples")) index = i;
					Assert.True(index >= 0);

					// Load with nothing chosen does nothing
					Click(Find<Button>(dv, "btnLoadSource"));
					Assert.Null(dv.dataSource);

					sources.SelectedIndex = index;
					Click(Find<Button>(dv, "btnLoadSource"));
					Assert.Equal(DVSourceType.OFFLINE, dv.sourceType);
					Assert.Equal(id, dv.dataSource.dataSourceID);
					Assert.Equal(new[] { DVState.OFFLINE_SELECT_SOURCE, DVState.OFFLINE_PROCESSING, DVState.OFFLINE_DISPLAYING }, states.ToArray());

					// the channels that hold data are shown
					Assert.True(Solnonix.channelIsPresent[0] && Solnonix.channelIsPresent[1]);
					Assert.False(Solnonix.channelIsPresent[2]);
					DataViewerSection[] sections = Field<DataViewerSection[]>(dv, "sections");
					Assert.Equal(11, sections[0].arrPPL_AllChan_Master[0].Count);
					Assert.Equal(10.5, sections[0].arrPPL_AllChan_Master[0][1].Y);
					Assert.Equal(11, ((DataTable)sections[1].listViewUC.dgvRows.DataSource).Rows.Count);

					// the source on view is not deleted
					dv.DisplayDataSourceSettings(id);
					Click(Find<Button>(dv, "btnDeleteSource"));
					Assert.True(DBMethods.DoesTableExist(DBMethods.dataTablePrefix + id));
				}
			}
			finally
			{
				DataViewerUC.StateChanged -= onState;
			}
		}

		// The source opened in an offline viewer as the data-source list opens it
		private static DataViewerUC OpenOffline(int id)
		{
			DataViewerUC dv = new DataViewerUC(DVSourceType.NULL);
			dv.DisplayDataSourceSettings(id);
			Click(Find<Button>(dv, "btnLoadSource"));
			Assert.Equal(DVState.OFFLINE_DISPLAYING, dv.dvState);
			return dv;
		}

		[Fact]
		public void C8_Views_ShowTheSource_AndAChannelHiddenOnTheMasterGraphStaysHiddenInTbDVSett()
		{
			int id = DownloadLog();
			Solnonix.appState = APPSTATE.DISCONNECTED;
			using (DataViewerUC dv = OpenOffline(id))
			{
				DataViewer_TopNav nav = Field<DataViewer_TopNav>(dv, "topNav");
				Panel area = Find<Panel>(dv, "pnlGraphArea");
				DataViewerSection channels = Field<DataViewerSection[]>(dv, "sections")[0];

				Assert.Same(channels.masterGraphUC, area.Controls[0]);
				Assert.Equal(2, channels.masterGraphUC.zgcMaster.GraphPane.CurveList.Count);   // inputs 1 and 2 only

				Click(nav.btnTiled);
				Assert.Same(channels.tiledGraphsUC, area.Controls[0]);
				Assert.Equal(11, channels.arrPPL_AllChan_Tiled[1].Count);
				Assert.Equal(14, channels.arrPPL_AllChan_Tiled[1][9].Y);   // record 10: input 2 = 14

				Click(nav.btnDist);
				Assert.Same(channels.distGraphUC, area.Controls[0]);
				Assert.Equal(11, SumOfBars(channels.distGraphUC));   // input 1's 11 values in the bars

				Click(nav.btnList);
				Assert.Same(channels.listViewUC, area.Controls[0]);

				Click(nav.btnDITot);   // the section keeps its own view: the master graph
				DataViewerSection diTot = Field<DataViewerSection[]>(dv, "sections")[1];
				Assert.Same(diTot.masterGraphUC, area.Controls[0]);

				// input 2 hidden on the master graph
				Click(channels.masterGraphUC.arrPnlChanRef_Shown[1]);
				Assert.Equal(1, channels.masterGraphUC.zgcMaster.GraphPane.CurveList.Count);
			}

			bool[] chMain = new bool[19], chSub = new bool[19], diTotMain = new bool[14], diTotSub = new bool[14], auxMain = new bool[16], auxSub = new bool[16];
			DBMethods.GetPrefUIFromDB(id, ref chMain, ref chSub, ref diTotMain, ref diTotSub, ref auxMain, ref auxSub);
			Assert.True(chMain[0]);
			Assert.False(chMain[1]);
			Assert.True(chSub[1]);

			// the sub-graph flags of inputs 14-19 are bits 32-37: kept apart from the master-graph flags
			chMain[5] = false;
			chSub[18] = true;
			DBMethods.UpdatePrefUI(id, chMain, chSub, diTotMain, diTotSub, auxMain, auxSub);
			DBMethods.GetPrefUIFromDB(id, ref chMain, ref chSub, ref diTotMain, ref diTotSub, ref auxMain, ref auxSub);
			Assert.False(chMain[5]);
			Assert.True(chSub[18]);

			using (DataViewerUC dv = OpenOffline(id))
				Assert.Equal(1, Field<DataViewerSection[]>(dv, "sections")[0].masterGraphUC.zgcMaster.GraphPane.CurveList.Count);
		}

		private static int SumOfBars(DistGraphUC dist)
		{
			ZedGraph.CurveItem bars = dist.zgc.GraphPane.CurveList[0];
			int sum = 0;
			for (int i = 0; i < bars.Points.Count; i++) sum += (int)bars.Points[i].Y;
			return sum;
		}

		// A memory-card log file: a 512-byte header (sample count, pages a sample, serial, info block at 256), unused
		// space to 640, then one 128-byte record a sample. It logs input 1 as S32 (display format 2 places) and
		// totalizer 1 as F32; sample n is from 2026-02-03 08:00 + n minutes, input 1 = 12.34 + n, totalizer 1 = 7.5.
		private static string CardFile(int samples)
		{
			byte[] file = new byte[640 + 128 * samples];
			file[3] = (byte)samples;   // total samples
			file[10] = 32;             // pages a sample: WP = total samples
			file[14] = 0xE2; file[15] = 0x40;   // serial 57920
			byte[] info = { 15, 1, 0x56, 0, 0, 0x02, 0x85, 0x50, 2, 0, 0x06, 0x21, 0x70, 1, 0 };
			file[256] = (byte)info.Length;
			info.CopyTo(file, 257);
			for (int n = 0; n < samples; n++)
			{
				int hs = (8 * 3600 + n * 60) * 100, value = 1234 + 100 * n;
				byte[] record = { 0x1A, 3, 2, 26, (byte)(hs >> 16), (byte)(hs >> 8), (byte)hs,
					(byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value, 0x40, 0xF0, 0, 0 };
				record.CopyTo(file, 640 + 128 * n);
			}
			string path = Path.Combine(Path.GetTempPath(), "card-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".log");
			File.WriteAllBytes(path, file);
			return path;
		}

		[Fact]
		public void C7_MemoryCardFile_ImportedAsADataSource_AnEmptyFileRefused()
		{
			Solnonix.appState = APPSTATE.DISCONNECTED;
			string card = CardFile(3), empty = Path.GetTempFileName();
			try
			{
				using (DataViewerUC dv = new DataViewerUC(DVSourceType.NULL))
				using (MessageBoxAnswers answers = new MessageBoxAnswers())
				{
					dv.DisplayDataSourceSettings(-1);
					MethodInfo import = typeof(DataViewerUC).GetMethod("ImportCardFile", BindingFlags.NonPublic | BindingFlags.Instance);
					Button btnImport = Find<Button>(dv, "btnImportCard");

					import.Invoke(dv, new object[] { card });
					PumpUntil(() => btnImport.Enabled, 30);
					Assert.Empty(answers.texts);
					ListBox sources = Find<ListBox>(dv, "lstSources");
					Assert.Contains(Path.GetFileNameWithoutExtension(card) + " - 3 samples", sources.SelectedItem.ToString());

					Click(Find<Button>(dv, "btnLoadSource"));
					Assert.Equal(DVSourceType.OFFLINE, dv.sourceType);
					DataTable rows = Rows(DBMethods.dataTablePrefix + dv.dataSource.dataSourceID);
					Assert.Equal(new object[] { "12.34", DBNull.Value, DBNull.Value, "7.5" }, rows.Rows[0].ItemArray);
					Assert.Equal("14.34", rows.Rows[2][0]);
					Assert.Equal(new DateTime(2026, 2, 3, 8, 2, 0), Field<DataViewerSection[]>(dv, "sections")[0].latestVisibleTimeStamp_Master);

					int count = sources.Items.Count;
					dv.DisplayDataSourceSettings(-1);
					import.Invoke(dv, new object[] { empty });
					PumpUntil(() => btnImport.Enabled, 30);
					Assert.Equal(new[] { new DivideByZeroException().Message }, answers.texts.ToArray());
					Assert.Equal(count, sources.Items.Count);
				}
			}
			finally
			{
				File.Delete(card);
				File.Delete(empty);
			}
		}

		[Fact]
		public void C1_LoggingSetup_IntervalAndAnAddedChannel_AreWrittenAtApply()
		{
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
			using (Panel content = new Panel())
			using (LoggingUC uc = new LoggingUC(content))
			{
				string err = "";
				uc.isLoading = true;
				Assert.True(uc.LoadUI(ref err));
				uc.isLoading = false;

				Find<NumericUpDown>(uc, "numMinutes").Value = 5;
				foreach (object item in Field<System.Collections.IList>(uc, "listUnlogged_InfoWithGroupFlagAndPnlRef"))
				{
					DataLogTypeInfo info = Field<DataLogTypeInfo>(item, "dataLogTypeInfo");
					if (!Field<bool>(item, "isGroup") && info.dataLogType == DataLogType.DI && info.channelNumber == 2)
						Click(Field<Panel>(item, "pnl"));
				}
				Click(Find<Panel>(uc, "pnlAdd"));
				Assert.True(uc.SaveUI(ref err), err);
			}
			Assert.Equal(3000u, Solnonix.deviceAlt.logInterval.value);   // 5 min in tenths of a second
			Assert.Equal(5, Solnonix.deviceAlt.listLogging.Count);

			using (ReadWriteStatus apply = new ReadWriteStatus(Solnonix.device, Solnonix.deviceAlt))
				Assert.True((bool)typeof(ReadWriteStatus).GetMethod("ReadWriteGen", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(apply, null));

			// as the next connection reads it
			Device read = new Device(Solnonix.device.stampProductInfo);
			Solnonix.device = read;
			string readErr = "";
			Assert.True(read.InitialRead(ref readErr) && read.FullRead_Zen(ref readErr), readErr);
			Assert.Equal(3000u, read.logInterval.value);
			Assert.Contains(read.listLogging, l => l.dataLogType == DataLogType.DI && l.channelNumber == 2);
			Assert.Equal(5, read.listLogging.Count);
			// the float sources in the order shown: inputs 1-2, DI 1-2, totalizer 1
			Assert.Equal(new ushort[] { 0x4A9, 0x4AB, 0x70D, 0x70F, 0x621, 0 }, Registers(4274, 6));
		}

		[Fact]
		public void C1_LoggingSetup_IntervalOfMoreThanADay_IsShownAndSavedWhole()
		{
			Solnonix.device.logInterval.value = 900000;                   // 25 h in tenths of a second
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
			using (Panel content = new Panel())
			using (LoggingUC uc = new LoggingUC(content))
			{
				string err = "";
				uc.isLoading = true;
				Assert.True(uc.LoadUI(ref err));
				uc.isLoading = false;
				Assert.Equal(25, Find<NumericUpDown>(uc, "numHours").Value);

				Find<NumericUpDown>(uc, "numSeconds").Value = 5;
				Assert.True(uc.SaveUI(ref err), err);
			}
			Assert.Equal(900050u, Solnonix.deviceAlt.logInterval.value);
		}

		[Fact]
		public void C2_DeleteLog_AfterConfirming_ZeroesTheWritePointerAndTheStoredReadPointer()
		{
			DownloadLog();
			int rp = 0;
			Assert.True(DBMethods.ReadRPFromDB(Solnonix.devSerial, ref rp));
			Assert.Equal(12, rp);

			using (Panel content = new Panel())
			using (LoggingUC uc = new LoggingUC(content))
			using (MessageBoxAnswers answers = new MessageBoxAnswers())
			{
				string err = "";
				Assert.True(uc.LoadUI(ref err));
				bool reset = false;
				uc.ResetOnlineDataviewing += (s, e) => reset = true;

				Click(Find<Panel>(uc, "pnlDeleteLog"));

				Assert.Equal(new[] { "Are you sure you wish to delete all data?", "Logged data successfully cleared" }, answers.texts.ToArray());
				Assert.True(reset);
			}
			Assert.Equal(new ushort[] { 0, 0 }, Registers(0x1E8, 2));
			Assert.True(DBMethods.ReadRPFromDB(Solnonix.devSerial, ref rp));
			Assert.Equal(0, rp);
		}

		[Fact]
		public void C3_DaylightSavingSwitchedOnAtApply_SyncsTheClockWithTheRuleOfThePcsRegion()
		{
			// the PC's region the United Kingdom when the program's start reads it
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
			culture.ClearCachedData();
			Solnonix.SetCountryFromRegion();
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			culture.ClearCachedData();

			// the LOGGING tab as MainUC opens it once connected, the switch clicked, then Apply
			using (MessageBoxAnswers answers = new MessageBoxAnswers())
			using (UserControls.MainUC main = JobsModemWiFiTabsTests.ConnectedMain())
			{
				typeof(UserControls.MainUC).GetMethod("TabClicked_WorkBench", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { Tab.LOGGING });
				Click(Find<Panel>(main, "pnlDaylightSavingsEnabled"));
				main.ApplyChanges();
				Assert.Empty(answers.texts);
			}
			// the United Kingdom's rule: last Sunday (5) of March (3) 1:00 to last Sunday of October (10) 2:00, one hour
			Assert.Equal(new ushort[] { 3, 10, 0, 0, 5, 5, 60 }, Registers(8530, 7));
			Assert.Equal(new ushort[] { 60, 120 }, Registers(4658, 2));
			DateTime now = DateTime.Now;
			ushort[] clock = Registers(8237, 7);   // second, minute, hour, day of week, day, month, year-2000
			DateTime device = new DateTime(2000 + clock[6], clock[5], clock[4], clock[2], clock[1], clock[0]);
			Assert.InRange((now - device).TotalSeconds, -5, 5);
			Assert.Equal((int)now.DayOfWeek, clock[3]);
		}

		[Fact]
		public void C3_TimeZoneChosenInTheSelector_IsWrittenWithItsDaylightSavingRule()
		{
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
			Solnonix.device.deviceTimeZone = "Europe/London";
			using (TimeZoneSelector selector = new TimeZoneSelector())
			{
				Assert.True(selector.LoadUC());
				ComboBox zones = Field<ComboBox>(selector, "timeZoneBox");
				Assert.Equal("Europe/London", zones.SelectedItem);
				zones.SelectedIndex = zones.Items.IndexOf("Australia/Sydney");
				Assert.True(selector.SaveUItoDataClass());
			}
			Assert.Equal("Australia/Sydney", Solnonix.deviceAlt.deviceTimeZone);
			Assert.True(Solnonix.deviceAlt.loggingSettingsAltered);

			Assert.True(Config_ReadWrites.WriteDeviceTimeZone(Solnonix.device, Solnonix.deviceAlt));

			// daylight saving from the first Sunday of October to the first Sunday of April, one hour
			Assert.Equal(new ushort[] { 10, 4, 0, 0, 1, 1, 60 }, Registers(8530, 7));
			Assert.Equal(600, Registers(8505, 1)[0]);   // UTC+10:00 without daylight saving
			string name = "";
			Assert.True(TcpRtuWrap.ReadTextRegisters(16796, 15, ref name));
			Assert.Contains("Sydney", name);
		}

		// a zone whose name holds an earlier listed zone's name (Etc/GMT-12 holds Etc/GMT) is kept whole
		[Fact]
		public void C3_TimeZoneWhoseNameHoldsAnotherZonesName_IsTheOneSaved()
		{
			Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
			Solnonix.device.deviceTimeZone = "Europe/London";
			using (TimeZoneSelector selector = new TimeZoneSelector())
			{
				Assert.True(selector.LoadUC());
				ComboBox zones = Field<ComboBox>(selector, "timeZoneBox");
				zones.SelectedIndex = zones.Items.IndexOf("Etc/GMT-12");
				Assert.True(selector.SaveUItoDataClass());
			}
			Assert.Equal("Etc/GMT-12", Solnonix.deviceAlt.deviceTimeZone);
		}

		[Fact]
		public void C4_ChangingLoggedChannels_DownloadFirst_StoresTheLogThenErasesIt()
		{
			using (DataLogDownload_ContainerUC uc = new DataLogDownload_ContainerUC(Solnonix.devSerial, Solnonix.device.listLogging))
			using (Form host = new Define.UICommon.FormContainer(uc))   // as ApplyChanges shows it: the control's own buttons only
			{
				Assert.Same(uc, Assert.Single(host.Controls));
				Click(Find<Panel>(uc, "pnlDownload"));
				PumpUntil(() => uc.Controls.Find("pnlFinish", true).Length == 1, 30);

				int id = -1;
				Assert.True(DBMethods.GetDataSourceIDForOnlineDevice(Solnonix.devSerial, ref id));
				Assert.Equal(11, Rows(DBMethods.dataTablePrefix + id).Rows.Count);
				Assert.Equal(new ushort[] { 0, 0 }, Registers(0x1E8, 2));

				Click(Find<Panel>(uc, "pnlFinish"));
				Assert.Equal(DialogResult.OK, host.DialogResult);
			}
		}

		[Fact]
		public void C12_ViewMode_PasswordStoredEncrypted_NextStartInViewMode_OnlyTheRightPasswordLeaves()
		{
			try
			{
				using (LockConfiguration lockUC = new LockConfiguration(LockType.VIEW_MODE))
				{
					Find<TextBox>(lockUC, "txtPassword").Text = "tank7";
					Find<TextBox>(lockUC, "txtConfirm").Text = "tank7";
					Click(Find<Button>(lockUC, "btnLock"));
				}
				Assert.True(Solnonix.isViewMode);
				string stored = "";
				Assert.True(DBMethods.GenericSelect("tbGenSett", "LockPass", ref stored));
				Assert.DoesNotContain("tank7", stored);

				// the next start reads it back (MainUC start-up)
				Solnonix.isViewMode = false;
				Solnonix.lockPass = "";
				Assert.True(DBMethods.GetViewModeStateAndPass(ref Solnonix.isViewMode, ref Solnonix.lockPass));
				Assert.True(Solnonix.isViewMode);

				using (UnlockConfiguration unlock = new UnlockConfiguration(Solnonix.device.serial))
				{
					Find<TextBox>(unlock, "txtPassword").Text = "tank8";
					Click(Find<Button>(unlock, "btnUnlock"));
					Assert.False(unlock.successfulPassword);
					Assert.True(Solnonix.isViewMode);

					Find<TextBox>(unlock, "txtPassword").Text = "tank7";
					Click(Find<Button>(unlock, "btnUnlock"));
					Assert.True(unlock.successfulPassword);
				}
				Assert.False(Solnonix.isViewMode);
				bool viewMode = true;
				string pass = "x";
				Assert.True(DBMethods.GetViewModeStateAndPass(ref viewMode, ref pass));
				Assert.False(viewMode);
				Assert.Equal("", pass);

				// a password with a hyphen is read back whole
				Assert.True(DBMethods.UpdateViewModeStateAndPass(true, "tank-7"));
				Assert.True(DBMethods.GetViewModeStateAndPass(ref viewMode, ref pass));
				Assert.True(viewMode);
				Assert.Equal("tank-7", pass);
			}
			finally
			{
				Solnonix.isViewMode = false;
				Solnonix.lockPass = "";
				DBMethods.UpdateViewModeStateAndPass(false, "");
			}
		}

		// A START read with the stand-in's pointers and the database's read pointer as set up; the entries read
		private static List<SingleDataLogEntry> StartRead()
		{
			ReadCompleteData done = null;
			DataLogHelper helper = new DataLogHelper();
			helper.Complete += (s, e) => done = e.value;
			UiContext();
			Assert.True(helper.Start(PollType.START, int.MaxValue / 4, 0));
			PumpUntil(() => done != null, 30);
			Assert.False(done.readFailed);
			return done.dataLogCollection.listLogEntries;
		}

		private static int[] Minutes(List<SingleDataLogEntry> entries)
		{
			return entries.ConvertAll(e => (e.timestamp - new DateTime(2026, 1, 1, 10, 0, 0)).Minutes).ToArray();
		}

		[Fact]
		public void Pointers_ReadResumesAtTheStoredReadPointer_OrFromZeroWhenTheLogIsBehindIt()
		{
			DataViewerUC.PrepareOnlineSource(Solnonix.devSerial);

			// read up to record 6 before: the new records from 6 (the last one comes with the next update)
			DBMethods.WriteRPtoDatabaseWithXDate(Solnonix.devSerial, 6, 0);
			Assert.Equal(new[] { 6, 7, 8, 9, 10 }, Minutes(StartRead()));

			// a read pointer past the device's write pointer (the log was cleared since): from record 0, and stored as 0
			DBMethods.WriteRPtoDatabaseWithXDate(Solnonix.devSerial, 20, 0);
			Assert.Equal(new[] { 0, 1, 2, 3, 4, 6, 7, 8, 9, 10 }, Minutes(StartRead()));   // record 5 is an alarm
			int rp = -1;
			Assert.True(DBMethods.ReadRPFromDB(Solnonix.devSerial, ref rp));
			Assert.Equal(0, rp);
		}

		[Fact]
		public void Start_TheCardRemovedDuringTheRead_EndsItAsFailed_AndACapacityReadRefusedFailsTheStart()
		{
			DataViewerUC.PrepareOnlineSource(Solnonix.devSerial);
			DeviceType zen = Solnonix.device.deviceType;
			Solnonix.device.deviceType = DeviceType.IMF;                   // a model that logs to a memory card
			Assert.True(TcpRtuWrap.WriteSingleRegister(0x20EA, 0x81));     // card in (bit 0) and not to be removed (bit 7)
			Assert.True(TcpRtuWrap.WriteSingleRegister(0x20EF, 1));        // not transferring
			ReadCompleteData done = null;
			DataLogHelper helper = new DataLogHelper();
			helper.Complete += (s, e) => done = e.value;
			UiContext();
			using (MessageBoxAnswers answers = new MessageBoxAnswers())
			{
				// the read's worker waits for the link until the card is out: its card check throws
				lock (typeof(TcpRtuWrap).GetField("commsLock", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
				{
					Assert.True(helper.Start(PollType.START, int.MaxValue / 4, 0));
					Assert.True(TcpRtuWrap.WriteSingleRegister(0x20EA, 0x01));
				}
				PumpUntil(() => done != null, 30);
				Assert.Equal(new[] { "SD Card not found.\nPlease insert SD Card into device and try again." }, answers.texts);
			}
			Assert.True(done.readFailed);
			Assert.False(helper.isReading);

			Field<Dictionary<byte, Dictionary<ushort, ushort>>>(Field<RegisterImage>(standIn, "image"), "stations")[1].Remove(8610);
			Solnonix.device.deviceType = zen;
			Assert.False(helper.Start(PollType.START, int.MaxValue / 4, 0));   // the logging capacity (8610) refused
			Assert.False(helper.isReading);
		}

		[Fact]
		public void Pointers_WrappedLog_ReadsOnPastTheEnd_OrSkipsTheOverwrittenRecords()
		{
			DataViewerUC.PrepareOnlineSource(Solnonix.devSerial);
			// a log of 14 records that has wrapped: records 0 and 1 are the newest, 2-13 older
			Assert.True(TcpRtuWrap.WriteRegisterBlock(8610, 2, MyConvert.U32_to_TwoU16s(14)));
			Assert.True(TcpRtuWrap.WriteRegisterBlock(0x1E8, 2, MyConvert.U32_to_TwoU16s(2)));
			Assert.True(TcpRtuWrap.WriteSingleRegister(0x20E8, 1 << 3));

			// read up to record 9 before, and record 8 is still the one stored: read on from 9 to the end and round to 0
			double record8 = new ZedGraph.XDate(new DateTime(2026, 1, 1, 10, 8, 0)).XLDate;
			DBMethods.WriteRPtoDatabaseWithXDate(Solnonix.devSerial, 9, record8);
			Assert.Equal(new[] { 9, 10, 11, 12, 13, 0 }, Minutes(StartRead()));

			// record 8 is not the one stored: it was overwritten, so only the newest records past the write pointer are read
			DBMethods.WriteRPtoDatabaseWithXDate(Solnonix.devSerial, 9, record8 + 1);
			Assert.Equal(new[] { 12, 13, 0 }, Minutes(StartRead()));
		}

		[Fact]
		public void Record_ParsedByTheInfoBlock_ValuesScaledByDecimalPlaces_BadTimeRefused()
		{
			DataLogHelper helper = new DataLogHelper();
			// length, record length 15, firmware, 0, time format; input 1 as S32 (0x285, display format 3) and totalizer 1 as F32 (0x621)
			byte[] info = { 16, 15, 1, 0x56, 0, 0, 0x02, 0x85, 0x50, 3, 0, 0x06, 0x21, 0x70, 1, 0 };
			Assert.True(helper.ProcessInfoResponse(info));

			byte[] record = { 26, 31, 12, 25, 0x83, 0xD5, 0x9C /* 23:59:59 */, 0xFF, 0xFF, 0xFB, 0x2E /* -1234 */, 0x40, 0xF0, 0x00, 0x00 /* 7.5 */ };
			SingleDataLogEntry entry = null;
			Assert.True(helper.ProcessLogData(record, DataLogHelper.TransferMethod.COM, 8, ref entry));
			Assert.Equal(new DateTime(2025, 12, 31, 23, 59, 59), entry.timestamp);
			Assert.Equal(8, entry.readPosition);
			Assert.True(entry.supportedTrigger);
			// online the device's decimal places: input 1 has 2, totalizer 1 has 1
			Assert.Equal("-12.34", entry.listLogValues[0].value);
			Assert.Equal(DataLogType.INPUT, entry.listLogValues[0].dataLogTypeInfo.dataLogType);
			Assert.Equal("7.5", entry.listLogValues[1].value);
			Assert.Equal(DataLogType.TOT, entry.listLogValues[1].dataLogTypeInfo.dataLogType);

			// from a memory card the display format of the info block: 3 places
			Assert.True(helper.ProcessLogData(record, DataLogHelper.TransferMethod.SD_CARD, -1, ref entry));
			Assert.Equal("-1.234", entry.listLogValues[0].value);

			// the supply voltage (F32 at 1291) logged between them: read in its place, and the record stored without it
			byte[] withSupply = { 21, 19, 1, 0x56, 0, 0, 0x02, 0x85, 0x50, 3, 0, 0x05, 0x0B, 0x70, 1, 0, 0x06, 0x21, 0x70, 1, 0 };
			Assert.True(helper.ProcessInfoResponse(withSupply));
			byte[] supplied = { 26, 31, 12, 25, 0x83, 0xD5, 0x9C, 0xFF, 0xFF, 0xFB, 0x2E, 0x41, 0xC0, 0x00, 0x00 /* 24 */, 0x40, 0xF0, 0x00, 0x00 };
			Assert.True(helper.ProcessLogData(supplied, DataLogHelper.TransferMethod.COM, 8, ref entry));
			Assert.Equal(DataLogType.DEVICE, entry.listLogValues[1].dataLogTypeInfo.dataLogType);
			Assert.Equal("7.5", entry.listLogValues[2].value);
			DataLogCollection log = new DataLogCollection();
			log.listLogEntries.Add(entry);
			string table = DBMethods.dataTablePrefix + DataViewerUC.PrepareOnlineSource(Solnonix.devSerial);
			Assert.True(DBMethods.InsertDataLogCollectionIntoTable(table, log));
			Assert.Equal(new object[] { "-12.34", DBNull.Value, DBNull.Value, "7.5" }, Rows(table).Rows[0].ItemArray);

			record[1] = 32;   // 32 December
			Assert.False(helper.ProcessLogData(record, DataLogHelper.TransferMethod.COM, 8, ref entry));
		}

		[Fact]
		public void SourceRegisters_LoggedChannelsMapBothWays_AndOtherRegistersAreNoChannel()
		{
			foreach (DataLogType type in new[] { DataLogType.INPUT, DataLogType.DI, DataLogType.TOT, DataLogType.AUX })
				foreach (RegType regType in new[] { RegType.F32, RegType.S32 })
				{
					int source = -1;
					Assert.True(DataLogHelper.GetDataLogSourceReg(regType, type, 2, ref source));
					DataLogType readType = DataLogType.NULL;
					int channel = -1;
					Assert.True(DataLogHelper.GetDataLogTypeAndChannelNumberFromSourceReg(source, ref readType, ref channel));
					Assert.Equal(type, readType);
					Assert.Equal(2, channel);
				}

			// the supply voltage, logged as the device's channel 1
			int supply = -1;
			Assert.True(DataLogHelper.GetDataLogSourceReg(RegType.F32, DataLogType.DEVICE, 1, ref supply));
			DataLogType device = DataLogType.NULL;
			int one = -1;
			Assert.True(DataLogHelper.GetDataLogTypeAndChannelNumberFromSourceReg(supply, ref device, ref one));
			Assert.Equal(DataLogType.DEVICE, device);
			Assert.Equal(1, one);

			int none = 0;
			Assert.False(DataLogHelper.GetDataLogSourceReg(RegType.U16, DataLogType.INPUT, 1, ref none));
			DataLogType t = DataLogType.INPUT;
			int ch = -1;
			Assert.True(DataLogHelper.GetDataLogTypeAndChannelNumberFromSourceReg(0, ref t, ref ch));   // an unused source slot
			Assert.Equal(DataLogType.NULL, t);
		}

		[Fact]
		public void C11_SourceRenamedAndClearedInTheDataSourcePanel_TheSourceOnViewIsNotCleared()
		{
			int id = DownloadLog();
			Solnonix.appState = APPSTATE.DISCONNECTED;
			string table = DBMethods.dataTablePrefix + id;
			using (DataViewerUC dv = OpenOffline(id))
			{
				dv.DisplayDataSourceSettings(id);
				ListBox sources = Find<ListBox>(dv, "lstSources");
				TextBox name = Find<TextBox>(dv, "txtSourceName");
				Assert.Equal(dv.dataSource.dataSourceName, name.Text);

				name.Text = "Boiler room";
				Click(Find<Button>(dv, "btnRenameSource"));
				Assert.StartsWith("Boiler room (device ", sources.SelectedItem.ToString());
				Assert.Equal("Boiler room", dv.dataSource.dataSourceName);

				Click(Find<Button>(dv, "btnClearSource"));   // it is on view
				Assert.Equal(11, DBMethods.GetNumRowsInTable(table));
			}

			using (DataViewerUC dv = new DataViewerUC(DVSourceType.NULL))
			{
				dv.DisplayDataSourceSettings(id);
				Click(Find<Button>(dv, "btnClearSource"));
				Assert.Equal(0, DBMethods.GetNumRowsInTable(table));
				Assert.EndsWith(" - 0 samples", Find<ListBox>(dv, "lstSources").SelectedItem.ToString());
			}
		}

		[Fact]
		public void C8_SettingsSavedInTbDVSett_ReadBack_TheDateRangeAndExcludeOverFilterTheGraph()
		{
			int id = DownloadLog();
			Solnonix.appState = APPSTATE.DISCONNECTED;
			DataTable times = null;
			Assert.True(DBMethods.GenericDBread("SELECT DateTime(TimeStamp) FROM [" + DBMethods.dataTablePrefix + id + "] ORDER BY TimeStamp", ref times));
			using (DataViewerUC dv = OpenOffline(id))
			{
				Click(Field<DataViewer_TopNav>(dv, "topNav").btnSettings);
				Assert.True(Find<Panel>(dv, "pnlSettings").Visible);
				Find<TextBox>(dv, "txtTitle").Text = "Boiler";   // channels' master graph, the first in the list
				Find<CheckBox>(dv, "chkAutoScroll").Checked = false;
				Find<NumericUpDown>(dv, "numLineBreak").Value = 5;
				Find<CheckBox>(dv, "chkExcludeOver").Checked = true;
				Find<NumericUpDown>(dv, "numExcludeOver").Value = 13;
				Find<CheckBox>(dv, "chkRange").Checked = true;
				Find<DateTimePicker>(dv, "dtpFrom").Value = Convert.ToDateTime(times.Rows[2][0]);
				Find<DateTimePicker>(dv, "dtpTo").Value = Convert.ToDateTime(times.Rows[8][0]);
				Click(Find<Button>(dv, "btnSaveSettings"));

				// rows 3-9 in range: records 2-9 but the alarm (5), input 1 = 11 to 14.5; those over 13 are dropped
				DataViewerSection channels = Field<DataViewerSection[]>(dv, "sections")[0];
				Assert.Equal(7, DBMethods.GetNumRowsInTable(Solnonix.tbSourceData_FilteredByRange));
				Assert.Equal(new[] { 11.0, 11.5, 12, 13 }, channels.arrPPL_AllChan_Master[0].ConvertAll(p => p.Y).ToArray());
				Assert.Equal("Boiler", channels.masterGraphUC.zgcMaster.GraphPane.Title.Text);
			}

			DataRow row = null;
			Assert.True(DBMethods.GetDVSettRow(id, ref row));
			DVSettClass sett = DVSettClass.FromRow(row);
			Assert.Equal("Boiler", sett.ch_Main_Labels.title);
			Assert.False(sett.autoScroll);
			Assert.Equal(TimeSpan.FromMinutes(5), sett.lineBreakRange);
			Assert.True(sett.excludeOverEnabled && !sett.excludeUnderEnabled);
			Assert.Equal(13, sett.excludeOverVal);
			DateTime from = DateTime.MinValue, to = DateTime.MinValue;
			Assert.True(DBMethods.GetToAndFrom_DBranges(id, ref from, ref to));
			Assert.Equal(Convert.ToDateTime(times.Rows[8][0]), to);

			// the source opened again shows the same, and its settings screen the values kept
			using (DataViewerUC dv = OpenOffline(id))
			{
				Assert.Equal(4, Field<DataViewerSection[]>(dv, "sections")[0].arrPPL_AllChan_Master[0].Count);
				Click(Field<DataViewer_TopNav>(dv, "topNav").btnSettings);
				Assert.True(Find<CheckBox>(dv, "chkRange").Checked);
				Assert.Equal(Convert.ToDateTime(times.Rows[2][0]), Find<DateTimePicker>(dv, "dtpFrom").Value);
				Assert.Equal(13, Find<NumericUpDown>(dv, "numExcludeOver").Value);
			}
		}

		[Fact]
		public void C10_PrintPreviewThenPrint_TheGraphOnViewGoesToThePrinter_InTheOrientationChosen()
		{
			int id = DownloadLog();
			Solnonix.appState = APPSTATE.DISCONNECTED;
			using (DataViewerUC dv = OpenOffline(id))
			{
				Button btnPrint = Field<DataViewer_TopNav>(dv, "topNav").btnPrint;
				ZedGraph.ZedGraphControl master = Field<DataViewerSection[]>(dv, "sections")[0].masterGraphUC.zgcMaster;

				AnswerPrintDialog("btnPrintPreview");
				Click(btnPrint);
				PrintPreviewDialog preview = null;
				foreach (Form form in Application.OpenForms)
					if (form is PrintPreviewDialog) preview = (PrintPreviewDialog)form;
				Assert.NotNull(preview);
				preview.PrintPreviewControl.Refresh();	// the pages are drawn
				preview.Close();
				Assert.Same(master.PrintDocument, preview.Document);
				Assert.False(master.PrintDocument.DefaultPageSettings.Landscape);

				// printed after the preview, the page reaches the printer (the CUPS-PDF queue .ci/run sets up), not the preview again
				int jobs = CompletedPrintJobs();
				AnswerPrintDialog("btnPrint");
				Click(btnPrint);
				DateTime until = DateTime.Now.AddSeconds(20);
				while (CompletedPrintJobs() == jobs && DateTime.Now < until)
					System.Threading.Thread.Sleep(250);
				Assert.Equal(jobs + 1, CompletedPrintJobs());
			}
		}

		// Answers the next PrintDialog: portrait, then the button named
		private static void AnswerPrintDialog(string button)
		{
			Timer answer = new Timer { Interval = 10 };
			answer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms)
				{
					if (!(form is PrintDialog) || !form.Visible) continue;
					answer.Dispose();
					Find<RadioButton>(form, "radPortrait").Checked = true;
					Click(Find<Button>(form, button));
					break;
				}
			};
			answer.Start();
		}

		private static int CompletedPrintJobs()
		{
			using (System.Diagnostics.Process lpstat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W completed -o PDF") { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				string output = lpstat.StandardOutput.ReadToEnd();
				lpstat.WaitForExit();
				return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
			}
		}
	}
}
