/*
 * Round-trips data logger samples and viewer settings through the shared database. Each test
 * registers a source for a named card, creates its data table, and stores samples or settings. It
 * then reads them back through the viewer section, the list view or DBMethods. The ids of created
 * sources are gathered in sources so that Dispose can remove their settings rows and tables.
 * Dispose also restores the two static paths that the first test changes. xunit builds a new
 * instance, and so a new list, for each test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using WorkBench.DataLogReader;
using WorkBench.UserControls.Configurator.DataViewer;
using Xunit;

namespace WorkBench.Tests
{
	public class DataViewerTests : IDisposable
	{
		/// <summary>
		/// Saved at construction so that Dispose can restore it after the first test points it at
		/// its own table.
		/// </summary>
		private readonly string filteredTable = Solnonix.tbSourceData_FilteredByRange;
		private readonly string imagePath = Solnonix.filePath_Dataviewer;
		private readonly List<int> sources = new List<int>();

		// The sources a test stored are removed (a source without its data table would stop the source list of later tests)
		public void Dispose()
		{
			foreach (int id in sources)
			{
				DBMethods.RemoveFromDVSettTable(id);
				// The table is dropped only if it exists, so a test that failed before creating it
				// still has its settings row removed.
				if (DBMethods.DoesTableExist(DBMethods.dataTablePrefix + id)) DBMethods.DropTable(DBMethods.dataTablePrefix + id);
			}
			Solnonix.tbSourceData_FilteredByRange = filteredTable;
			Solnonix.filePath_Dataviewer = imagePath;
		}

		// The data viewer images stay in the source tree: point the viewer at them.
		static void FindDataViewerImages()
		{
			DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			// Walks up from the test binary's folder until one holds the image folder. If none
			// does, the path is left unchanged.
			while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "005_WorkBench", "Img", "WorkBench", "DV")))
				dir = dir.Parent;
			if (dir != null)
				Solnonix.filePath_Dataviewer = Path.Combine(dir.FullName, "005_WorkBench", "Img", "WorkBench", "DV") + "/";
		}

		/// <summary>
		/// Builds a timer-triggered sample with input channel 1, plus channel 2 when ch2 is not
		/// null; a null ch2 gives a row with no channel 2 value.
		/// </summary>
		static SingleDataLogEntry Entry(DateTime time, string ch1, string ch2)
		{
			SingleDataLogEntry entry = new SingleDataLogEntry();
			entry.timestamp = time;
			entry.trigger = (int)DataLogTrigger.TIMER;
			entry.listLogValues.Add(new DataLogValue(new DataLogTypeInfo(DataLogType.INPUT, 1), ch1));
			if (ch2 != null)
				entry.listLogValues.Add(new DataLogValue(new DataLogTypeInfo(DataLogType.INPUT, 2), ch2));
			return entry;
		}

		[Fact]
		public void DataLogCollection_StoredInDatabase_IsReadBackAsGraphPointsAndTableRows()
		{
			FindDataViewerImages();

			Assert.True(DBMethods.InsertNewRowIntoDataViewerSettingsTable(false, "", "Card A"));
			int id = -1;
			// The card name is the key for finding the new source's id, and the data table is
			// named by the prefix plus that id.
			Assert.True(DBMethods.GetDataSourceIDForSDCard("Card A", ref id));
			sources.Add(id);
			string table = DBMethods.dataTablePrefix + id.ToString();
			DBMethods.CreateNewDeviceDataTable(table);

			DateTime t0 = new DateTime(2024, 3, 5, 10, 0, 0);
			DataLogCollection collection = new DataLogCollection();
			collection.AddLogIfTriggerIsSupported(Entry(t0, "1.5", "20"));
			collection.AddLogIfTriggerIsSupported(Entry(t0.AddMinutes(1), "2.5", null));
			SingleDataLogEntry reset = Entry(t0.AddMinutes(2), "99", null);
			reset.trigger = (int)DataLogTrigger.RESET;
			collection.AddLogIfTriggerIsSupported(reset);   // not a logged sample: left out
			collection.AddLogIfTriggerIsSupported(Entry(t0.AddMinutes(3), "3.5", null));
			Assert.True(DBMethods.InsertDataLogCollectionIntoTable(table, collection));

			// The viewer reads the table named here, so it must be set before the range is
			// displayed.
			Solnonix.tbSourceData_FilteredByRange = table;

			DataViewerSection section = new DataViewerSection(DVSectionType.CHANNELS);
			DataRow row = null;
			Assert.True(DBMethods.GetDVSettRow(id, ref row));
			DVSettClass settings = DVSettClass.FromRow(row);
			settings.excludeOverEnabled = true;
			settings.excludeOverVal = 3;   // 3.5 is over the limit

			section.DisplayRange_DownSampleIfNeeded(settings, section.masterGraphUC.zgcMaster, true, false);

			ZedGraph.PointPairList ch1 = section.arrPPL_AllChan_Master[0];
			// Four entries, minus the reset and minus the excluded 3.5, leave two graph points.
			Assert.Equal(2, ch1.Count);
			Assert.Equal(1.5, ch1[0].Y);
			Assert.Equal(2.5, ch1[1].Y);
			// X is the sample time as a ZedGraph XDate, compared to 5 decimal places.
			Assert.Equal(new ZedGraph.XDate(t0).XLDate, ch1[0].X, 5);
			Assert.Equal(new ZedGraph.XDate(t0.AddMinutes(1)).XLDate, ch1[1].X, 5);
			// The latest visible time stamp is still that of the excluded 3.5 sample.
			Assert.Equal(t0.AddMinutes(3), section.latestVisibleTimeStamp_Master);

			section.listViewUC.LoadRows();
			DataTable rows = (DataTable)section.listViewUC.dgvRows.DataSource;
			// The table view keeps all three stored samples, including the 3.5 left off the graph.
			Assert.Equal(3, rows.Rows.Count);
			// columns: index, time stamp, then one per channel
			Assert.Equal("1.5", rows.Rows[0][2].ToString());
			Assert.Equal("20", rows.Rows[0][3].ToString());
			// The second sample had no channel 2 value, so that cell is DBNull.
			Assert.Equal(DBNull.Value, rows.Rows[1][3]);
			Assert.Equal("3.5", rows.Rows[2][2].ToString());
			Assert.StartsWith("10:03:00", rows.Rows[2][1].ToString());
		}

		[Fact]
		public void DataLogCollection_StoredTwice_DuplicatesRemoved_EveryInputChannelKept()
		{
			Assert.True(DBMethods.InsertNewRowIntoDataViewerSettingsTable(false, "", "Card C"));
			int id = -1;
			Assert.True(DBMethods.GetDataSourceIDForSDCard("Card C", ref id));
			sources.Add(id);
			string table = DBMethods.dataTablePrefix + id.ToString();
			DBMethods.CreateNewDeviceDataTable(table);

			SingleDataLogEntry entry = Entry(new DateTime(2024, 3, 5, 10, 0, 0), "1.5", null);
			// Channel 17 checks that a high channel number gets its own column, Ch17.
			entry.listLogValues.Add(new DataLogValue(new DataLogTypeInfo(DataLogType.INPUT, 17), "8.5"));
			DataLogCollection collection = new DataLogCollection();
			collection.AddLogIfTriggerIsSupported(entry);
			Assert.True(DBMethods.InsertDataLogCollectionIntoTable(table, collection));
			Assert.True(DBMethods.InsertDataLogCollectionIntoTable(table, collection));   // the same sample read again

			// The two identical rows collapse into one, with both channel values intact.
			Assert.True(DBMethods.RemoveDuplicatesFromTable(table));
			DataTable rows = null;
			Assert.True(DBMethods.GenericDBread("SELECT Ch1, Ch17 FROM [" + table + "]", ref rows));
			Assert.Equal(1, rows.Rows.Count);
			Assert.Equal(new object[] { "1.5", "8.5" }, rows.Rows[0].ItemArray);
		}

		[Fact]
		public void DataViewerSettings_SavedToTbDVSett_AreReadBack()
		{

			Assert.True(DBMethods.InsertNewRowIntoDataViewerSettingsTable(false, "", "Card B"));
			int id = -1;
			Assert.True(DBMethods.GetDataSourceIDForSDCard("Card B", ref id));
			sources.Add(id);
			DataRow row = null;
			Assert.True(DBMethods.GetDVSettRow(id, ref row));
			DVSettClass settings = DVSettClass.FromRow(row);
			Assert.Equal("Ch 4", settings.ch_SubGraph_Labels[3].title);   // a stored source names its graphs by number

			settings.autoScrollRange = TimeSpan.FromSeconds(300);
			settings.excludeUnderEnabled = true;
			settings.excludeUnderVal = -5;
			settings.previewSamples = 250;
			// The apostrophe checks that quoted text survives the save and the read.
			settings.ch_Main_Labels = new GraphLabels("Tank's level", "Time", "m");
			// Index 9 is the tenth totaliser subgraph.
			settings.tot_SubGraph_Labels[9] = new GraphLabels("Flow", "Time", "m3");
			Assert.True(DBMethods.SaveDVSett(settings));

			Assert.True(DBMethods.GetDVSettRow(id, ref row));
			DVSettClass read = DVSettClass.FromRow(row);
			// The range comes back as 300 seconds.
			Assert.Equal(300, read.autoScrollRange.TotalSeconds);
			Assert.True(read.excludeUnderEnabled);
			Assert.Equal(-5, read.excludeUnderVal);
			Assert.Equal(250, read.previewSamples);
			Assert.Equal("Tank's level", read.ch_Main_Labels.title);
			Assert.Equal("m", read.ch_Main_Labels.y_axis);
			Assert.Equal("Flow", read.tot_SubGraph_Labels[9].title);
			Assert.Equal("m3", read.tot_SubGraph_Labels[9].y_axis);
		}
	}
}
