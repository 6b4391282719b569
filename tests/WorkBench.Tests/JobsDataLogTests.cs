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
using WorkBench.UserControls.Configurator.DataViewer;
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

		private static string SourceFile(string relative, [CallerFilePath] string here = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), relative));
		}

		// The stand-in holding tests/data/zen16-log.seed (12 records logged: 11 timer samples and one alarm), the link
		// opened to it and the device read as a connection reads it. The device gets a serial of its own, so each
		// test starts with no rows of it in the database.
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

			string db = AppDomain.CurrentDomain.BaseDirectory + "WorkBench.Tests.db";
			if (!File.Exists(db)) Assert.True(DBMethods.CreateDatabase(db));
			if (!DBMethods.DoesTableExist("tbDVSett")) Assert.True(DBMethods.CreateSettingsTables());
			Solnonix.filePath_Dataviewer = SourceFile("../../005_WorkBench/Img/WorkBench/DV") + "/";
		}

		public void Dispose()
		{
			TcpRtuWrap.CloseConnections();
			standIn.Stop();
			Solnonix.device = new Device();
			Solnonix.devSerial = "";
			Solnonix.appState = APPSTATE.DISCONNECTED;
		}

		// Runs the message loop (timers, the download's completion) until done says so
		private static void PumpUntil(Func<bool> done, int seconds)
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
	}
}
