/*
 * Holds the plot data, per-channel names and units, and the graph and list user controls for one
 * section of the data viewer, with the section type fixing the channel count. The constructor
 * sizes every per-channel array and creates the four user controls, forwarding their
 * SetPrefTS_Clicked events through this class's own event. DisplayRange_DownSampleIfNeeded copies
 * rows from the filtered source table into a temporary table per graph, reads them back thinned to
 * displaySampleLimit, turns them into PointPairLists and draws them.
 * UpdateLatestXDateInDisplayTable then compares the newest source timestamp with the last plotted
 * one to set the isDisplayingLatest flags. Button images are loaded from files, and replaced
 * images are disposed once no panel still shows them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.Data.OleDb;
using WorkBench.UserControls.Configurator.DataViewer;
using System.Data;
using WorkBench.Helpers;
using WorkBench.DataLogReader;

namespace WorkBench
{
	// This class holds data and stuff relevant to a section of the Workbench DataViewer.
	public class DataViewerSection
	{
		/// <summary>
		/// Fixed at construction; it sizes every per-channel array here and in the user controls,
		/// and bounds every channel loop.
		/// </summary>
		public int numChannels;
		/// <summary>
		/// One list per channel, indexed by channel number minus one; the master array is rebuilt
		/// whole on each redraw, while a tiled entry is replaced only for the tile being drawn.
		/// </summary>
		public PointPairList[] arrPPL_AllChan_Master;
		public PointPairList[] arrPPL_AllChan_Tiled;

		/// <summary>
		/// Time of the last row plotted on the master graph; UpdateLatestXDateInDisplayTable
		/// compares it with latestXDateInDisplayTable_Master, the newest timestamp in the source
		/// table.
		/// </summary>
		public DateTime latestVisibleTimeStamp_Master;
		public XDate latestXDateInDisplayTable_Master;

		/// <summary>
		/// Per-channel counterparts of the master values, indexed by channel number minus one.
		/// </summary>
		public DateTime[] latestVisibleTimeStamp_Tiled;
		public XDate[] latestXDateInDisplayTable_Tiled;
		public bool[] isDisplayingLatest_Tiled;

		public string[] channelNames;
		public string[] channelUnits;

		public DataViewerSection(DVSectionType dvSectionType)
		{
			this.sectionType = dvSectionType;

			int numChans = 0;

			// DEVICE gets one channel; any other value, including NULL, leaves numChans at zero,
			// so every array is empty and every channel loop does nothing.
			switch (dvSectionType)
			{
				case DVSectionType.CHANNELS: {numChans = Solnonix.MAX_NUM_IM_CHANS; break;}
				case DVSectionType.DI_TOT: {numChans = Solnonix.MAX_NUM_DI_TOT_CHANS; break;}
				case DVSectionType.AUX: {numChans = Solnonix.MAX_NUM_AUX_CHANS; break;}
				case DVSectionType.DEVICE: {numChans = 1; break;}
				default: {break;}
			}
				
			this.numChannels = numChans;
			
			this.channelNames = new string[numChans];
			this.channelUnits = new string[numChans];
			for (int i = 0; i < numChans; i++)
			{
				this.channelNames[i] = "-";
				this.channelUnits[i] = "Value"; // don't allow "W" for power yet
			}

			this.arrPPL_AllChan_Master	= new PointPairList[numChans];
			this.arrPPL_AllChan_Tiled		= new PointPairList[numChans];

			this.isDisplayingLatest_Tiled	= new bool[numChans];

			for (int i = 0; i < numChans; i++)
			{
				this.arrPPL_AllChan_Master[i] = new PointPairList();
				this.arrPPL_AllChan_Tiled[i] = new PointPairList();
				// Each tile starts out flagged as showing the latest data, until
				// UpdateLatestXDateInDisplayTable compares real timestamps.
				this.isDisplayingLatest_Tiled[i] = true;
			}

			this.latestXDateInDisplayTable_Tiled = new XDate[numChans];
			this.latestVisibleTimeStamp_Tiled 		= new DateTime[numChans];

			// Each control receives the same type and count, so the panel and graph arrays it
			// builds line up with the channel indexes used in this class.
			this.masterGraphUC = new MasterGraphUC(dvSectionType, numChans);
			this.tiledGraphsUC = new TiledGraphsUC(dvSectionType, numChans);
			this.distGraphUC = new DistGraphUC(dvSectionType, numChans);
			this.listViewUC = new ListViewUC(dvSectionType, numChans);

			this.masterGraphUC.SetPrefTS_Clicked += new System.EventHandler(this.masterGraphUC_SetPrefTS_Clicked);
			this.tiledGraphsUC.SetPrefTS_Clicked += new System.EventHandler(this.tiledGraphsUC_SetPrefTS_Clicked);
		}
		
		public DVSectionType sectionType = DVSectionType.NULL;
		
		/// <summary>
		/// Re-raises the event with the last hovered graph control as sender, so subscribers get
		/// the graph rather than the user control; nothing happens when there are no subscribers.
		/// </summary>
		private void masterGraphUC_SetPrefTS_Clicked(object sender, EventArgs e)
		{
			if( this.SetPrefTS_Clicked != null )
			{
				this.SetPrefTS_Clicked(this.masterGraphUC.zgcLastHovered, e);
			}
		}
		public event EventHandler SetPrefTS_Clicked;

		
		private void tiledGraphsUC_SetPrefTS_Clicked(object sender, EventArgs e)
		{
			if( this.SetPrefTS_Clicked != null )
			{
				this.SetPrefTS_Clicked(this.tiledGraphsUC.zgcLastHovered, e);
			}
		}
		
		public bool isDisplayingLatest_Master = true;

		public MasterGraphUC masterGraphUC;
		public TiledGraphsUC tiledGraphsUC;
		public DistGraphUC distGraphUC;
		public ListViewUC listViewUC;
		public DVGraphType currGraphType = DVGraphType.MAIN;

		/// <summary>
		/// When a temp table holds more rows than displaySampleLimit, only every Nth row is read
		/// back; maxSampleCount records the largest temp table row count seen and only ever grows.
		/// </summary>
		public int displaySampleLimit = 50000;
		public int maxSampleCount = 0;

		public bool scaleSubsBothAxesAfterGraph = false;
		public bool scaleMainYafterGraph = false;
		public bool reprocessDist = false;
		
		/// <summary>
		/// Static, so it is shared by every section; GetBtnImgPrefix uses it to split CHANNELS
		/// buttons into letter-named and number-named images.
		/// </summary>
		public static int numberOfOnboardCh = 0;

		public static string dwDeviceSerialNumber = "";

		/// <summary>
		/// Blanks titles, hides scale labels, shrinks tics to near zero, applies fills, and enables
		/// pan and zoom on the master graph. Ends by clearing graphsHaveLoaded on the master and
		/// tiled controls, which UpdateAllGraphLabels checks before it labels the tiles.
		/// </summary>
		public void InitMasterAndDistGraphs()
		{
			ZedGraphControl zgcMaster = this.masterGraphUC.zgcMaster;
			ZedGraphControl zgcDist = this.distGraphUC.zgc;

			zgcMaster.GraphPane.Title.Text = zgcMaster.GraphPane.XAxis.Title.Text = zgcMaster.GraphPane.YAxis.Title.Text = "";
			zgcDist.GraphPane.Title.Text = zgcDist.GraphPane.XAxis.Title.Text = zgcDist.GraphPane.YAxis.Title.Text = "";

			zgcMaster.GraphPane.XAxis.Scale.IsVisible = zgcMaster.GraphPane.YAxis.Scale.IsVisible = zgcDist.GraphPane.XAxis.Scale.IsVisible = zgcDist.GraphPane.YAxis.Scale.IsVisible = false;

			zgcMaster.GraphPane.XAxis.MinorTic.Size = zgcMaster.GraphPane.XAxis.MajorTic.Size = zgcMaster.GraphPane.YAxis.MinorTic.Size = zgcMaster.GraphPane.YAxis.MajorTic.Size = zgcDist.GraphPane.XAxis.MinorTic.Size = zgcDist.GraphPane.XAxis.MajorTic.Size = zgcDist.GraphPane.YAxis.MinorTic.Size = zgcDist.GraphPane.YAxis.MajorTic.Size = 0.001f;
			
			zgcMaster.GraphPane.Chart.Fill = this.masterGraphUC.fillMainChart;
			zgcMaster.GraphPane.Fill = this.masterGraphUC.fillMainBorder;
			// The master graph plots XDate values on a date axis, while the distribution graph
			// keeps a linear x axis.
			zgcMaster.GraphPane.XAxis.Type = AxisType.Date;
			zgcMaster.GraphPane.XAxis.ScaleFormatEvent += this.masterGraphUC.XScaleFormatEvent;
			zgcMaster.GraphPane.XAxis.Scale.FontSpec.Size = 10f;

			zgcMaster.IsEnableHPan =  zgcMaster.IsEnableHZoom =  zgcMaster.IsEnableVPan =  zgcMaster.IsEnableVZoom = true;

			zgcDist.GraphPane.Chart.Fill = this.distGraphUC.fillBarChart;
			zgcDist.GraphPane.Fill = this.distGraphUC.fillBarBorder;
			zgcDist.GraphPane.XAxis.Type = AxisType.Linear;

			zgcDist.Dock = DockStyle.Fill;
			// The distribution control is added only while the panel is empty, so calling this
			// more than once does not add it twice.
			if (!(this.distGraphUC.pnlGraphPane.Controls.Count > 0))
				this.distGraphUC.pnlGraphPane.Controls.Add(zgcDist);

			zgcMaster.AxisChange();
			zgcDist.AxisChange();

			// The chained assignment sets all four values to false.
			zgcMaster.GraphPane.Border.IsVisible = zgcDist.GraphPane.Border.IsVisible = this.masterGraphUC.graphsHaveLoaded = this.tiledGraphsUC.graphsHaveLoaded = false;
		}
		
		/// <summary>
		/// Disables the show-all and hide-all panels and every channel button;
		/// InitButtonsAndGraphsFromActive enables them again.
		/// </summary>
		public void DisablePollControls()
		{
			this.masterGraphUC.pnlShowAll_Hidden.Enabled = masterGraphUC.pnlHideAll_Hidden.Enabled = masterGraphUC.pnlShowAll_Shown.Enabled = masterGraphUC.pnlHideAll_Shown.Enabled = tiledGraphsUC.pnlShowAll.Enabled = tiledGraphsUC.pnlHideAll.Enabled = false;
			
			for (int i = 0; i < numChannels; i++)
			{
				this.masterGraphUC.arrPnlChanRef_Hidden[i].Enabled = this.masterGraphUC.arrPnlChanRef_Shown[i].Enabled = this.tiledGraphsUC.arrPnlChanRef[i].Enabled = this.distGraphUC.arrPnlChanRef[i].Enabled = false;
			}
		}
		
		public void ClearAllGraphs()
		{
			// Any exception is swallowed, and a failure stops the clearing of the graphs that
			// follow it in this block.
			try
			{
				this.ClearGraph(masterGraphUC.zgcMaster);
				this.ClearGraph(distGraphUC.zgc);	
				foreach (ZedGraphControl zgc in this.tiledGraphsUC.arrZGCs)
				{
					this.ClearGraph(zgc);
				}
			}
			catch (Exception)
			{
			}
		}
		
		public void ClearGraph(ZedGraphControl zgc)
		{
			zgc.GraphPane.CurveList.Clear();
		}
		
		public void RefreshAllGraphs()
		{
			this.masterGraphUC.RefreshGraph();
			this.tiledGraphsUC.RefreshAllGraphs();
			this.distGraphUC.RefreshGraph();
		}
		
		/// <summary>
		/// Tile labels may use placeholders: a title of "$CH_NAME" becomes the channel name and a
		/// y-axis label of "$CH_UNIT" becomes the unit. A null name falls back to "Channel n" and a
		/// null unit to "Value", so with i = 2 and a null name the title reads "Channel 3".
		/// tiledLabels needs at least numChannels entries, and tile labels are skipped until
		/// graphsHaveLoaded is set.
		/// </summary>
		public void UpdateAllGraphLabels(GraphLabels mainLabels, GraphLabels distLabels, GraphLabels[] tiledLabels)
		{
			UpdateGraphLabels(masterGraphUC.zgcMaster.GraphPane, mainLabels);
			UpdateGraphLabels(distGraphUC.zgc.GraphPane, distLabels);
			if( this.tiledGraphsUC.graphsHaveLoaded == true )
			{
				for (int i = 0; i < this.numChannels; i++)
				{
					string tempCH_NAME = (this.channelNames[i] == null ? "Channel " + (i + 1).ToString() : this.channelNames[i]);
					string tempCH_UNIT = (this.channelUnits[i] == null ? "Value" : this.channelUnits[i]);
					string my_title = (tiledLabels[i].title == "$CH_NAME" ? tempCH_NAME : tiledLabels[i].title);
					string my_y_axis = (tiledLabels[i].y_axis == "$CH_UNIT" ? tempCH_UNIT : tiledLabels[i].y_axis);
					string my_x_axis = tiledLabels[i].x_axis;
					GraphLabels tempGraphLabels = new GraphLabels(my_title, my_x_axis, my_y_axis);

					UpdateGraphLabels(tiledGraphsUC.arrZGCs[i].GraphPane, tempGraphLabels);
				}
			}
			RefreshAllGraphs();
		}
		
		/// <summary>
		/// Failures are logged and not rethrown, so one bad pane does not stop the labelling of the
		/// others.
		/// </summary>
		private void UpdateGraphLabels(GraphPane pane, GraphLabels graphLabels)
		{
			try
			{
				pane.Title.Text = graphLabels.title;
				pane.XAxis.Title.Text = graphLabels.x_axis;
				pane.YAxis.Title.Text = graphLabels.y_axis;
			}
			catch (Exception ex)
			{
				Define.Logging.LogToFile("Error in UpdateGraphLabels: " + Define.Logging.GetExceptionAsLogString(ex));
			}
		}
		
		/// <summary>
		/// chanNum is 1-based. For DI_TOT, channels 1 to 4 give "btn_DI1" to "btn_DI4" and channel
		/// 5 onward restarts at "btn_T1", so 6 gives "btn_T2". For CHANNELS, channels up to
		/// numberOfOnboardCh use the NumberToLetters result, and later ones count from 1 again, so
		/// with 4 onboard channels channel 6 gives "btn_Graph2".
		/// </summary>
		private string GetBtnImgPrefix(int chanNum)
		{
			string imgFilename = "btn_";
			if (this.sectionType == DVSectionType.DI_TOT)
			{
				if (chanNum < 5)
				{
					imgFilename += "DI" + chanNum.ToString();
				}
				else
				{
					imgFilename += "T" + (chanNum - 4).ToString();
				}
			}
			else if (this.sectionType == DVSectionType.CHANNELS)
			{
				imgFilename += (chanNum <= numberOfOnboardCh ? "Graph" + Define.Utilities.MyConvert.NumberToLetters(chanNum) : "Graph" + (chanNum - numberOfOnboardCh).ToString());
			}
			else
			{
				imgFilename += "Graph" + chanNum.ToString();
			}
			return imgFilename;
		}
		
		/// <summary>
		/// Disposes an old image only when none of channel i's four panels still shows it. This
		/// matters because the two master panels share one Image, and an inactive channel shares
		/// one Image across all four panels.
		/// </summary>
		private void DisposeIfUnused(Image img, int i)
		{
			if (img == null) return;
			if (img == this.masterGraphUC.arrPnlChanRef_Hidden[i].BackgroundImage || img == this.masterGraphUC.arrPnlChanRef_Shown[i].BackgroundImage
				|| img == this.tiledGraphsUC.arrPnlChanRef[i].BackgroundImage || img == this.distGraphUC.arrPnlChanRef[i].BackgroundImage) return;
			img.Dispose();
		}
		
		/// <summary>
		/// For each channel, the file name is the prefix plus "_Selected" when that view prefers
		/// the channel, plus ".png", loaded from filePath_Dataviewer. The old images are captured
		/// before reassignment and disposed only after all four panels have new images. An
		/// exception, such as a missing file, is logged and skips every later channel.
		/// </summary>
		public void InitButtonsAndGraphsFromActive()
		{
			this.masterGraphUC.pnlHideAll_Hidden.Enabled = this.masterGraphUC.pnlShowAll_Hidden.Enabled = this.masterGraphUC.pnlHideAll_Shown.Enabled = this.masterGraphUC.pnlShowAll_Shown.Enabled = this.tiledGraphsUC.pnlHideAll.Enabled = this.tiledGraphsUC.pnlShowAll.Enabled = true;
			try
			{
				string filepath2 = Solnonix.filePath_Dataviewer;
				for (int i = 0; i < this.numChannels; i++)
				{
					string text = this.GetBtnImgPrefix(i + 1);
					Image oldHidden = this.masterGraphUC.arrPnlChanRef_Hidden[i].BackgroundImage;
					Image oldShown = this.masterGraphUC.arrPnlChanRef_Shown[i].BackgroundImage;
					Image oldTiled = this.tiledGraphsUC.arrPnlChanRef[i].BackgroundImage;
					Image oldDist = this.distGraphUC.arrPnlChanRef[i].BackgroundImage;
					string text2;
					// Sections other than CHANNELS treat every channel as active; CHANNELS
					// consults channelIsPresent for each index.
					if (this.sectionType != DVSectionType.CHANNELS || Solnonix.channelIsPresent[i])
					{
						this.masterGraphUC.arrPnlChanRef_Hidden[i].Enabled = this.masterGraphUC.arrPnlChanRef_Shown[i].Enabled = this.tiledGraphsUC.arrPnlChanRef[i].Enabled = true;
						text2 = text;
						if (this.masterGraphUC.prefMasterChannels[i])
						{
							text2 += "_Selected";
						}
						text2 += ".png";
						// The hidden and shown master panels are assigned the same Image instance.
						this.masterGraphUC.arrPnlChanRef_Hidden[i].BackgroundImage = this.masterGraphUC.arrPnlChanRef_Shown[i].BackgroundImage = Image.FromFile(filepath2 + text2);
						text2 = text;
						if (this.tiledGraphsUC.prefTiledChannels[i])
						{
							text2 += "_Selected";
						}
						text2 += ".png";

						this.tiledGraphsUC.arrPnlChanRef[i].BackgroundImage = Image.FromFile(filepath2 + text2);
						
						//setDistButtons: 
						string imgName = text;
						
						// selectedChannel is 1-based; the selected distribution button gets the
						// _Selected image and is disabled, so clicking it again does nothing.
						if ((i + 1) == distGraphUC.selectedChannel)
						{
							distGraphUC.arrPnlChanRef[i].Enabled = false;
							imgName += "_Selected";
						}
						else
						{
							distGraphUC.arrPnlChanRef[i].Enabled = true;
						}
						imgName += ".png";
						
						distGraphUC.arrPnlChanRef[i].BackgroundImage = Image.FromFile(filepath2 + imgName);
					}
					else
					{
						this.masterGraphUC.arrPnlChanRef_Hidden[i].Enabled = this.masterGraphUC.arrPnlChanRef_Shown[i].Enabled = this.tiledGraphsUC.arrPnlChanRef[i].Enabled = this.distGraphUC.arrPnlChanRef[i].Enabled = false;
						Image image;
						// An inactive channel loads one image, assigns it to all four disabled
						// panels and leaves them disabled.
						this.tiledGraphsUC.arrPnlChanRef[i].BackgroundImage = (image = (this.masterGraphUC.arrPnlChanRef_Shown[i].BackgroundImage = (this.masterGraphUC.arrPnlChanRef_Hidden[i].BackgroundImage = (this.distGraphUC.arrPnlChanRef[i].BackgroundImage = Image.FromFile(filepath2 + text + "_Inactive.png")))));
					}
					// Disposal comes after all four panels have their new images, so
					// DisposeIfUnused can see which old images are still in use.
					this.DisposeIfUnused(oldHidden, i);
					this.DisposeIfUnused(oldShown, i);
					this.DisposeIfUnused(oldTiled, i);
					this.DisposeIfUnused(oldDist, i);
					Define.Utilities.Helper.InvalidateAndRefreshControl(this.masterGraphUC.arrPnlChanRef_Hidden[i]);
					Define.Utilities.Helper.InvalidateAndRefreshControl(this.masterGraphUC.arrPnlChanRef_Shown[i]);
					Define.Utilities.Helper.InvalidateAndRefreshControl(this.tiledGraphsUC.arrPnlChanRef[i]);
					Define.Utilities.Helper.InvalidateAndRefreshControl(this.distGraphUC.arrPnlChanRef[i]);
				}
			}
			catch (Exception ex)
			{
				Define.Logging.LogToFile("Error in InitButtonsAndGraphsFromActive: " + Define.Logging.GetExceptionAsLogString(ex));
			}
		}
		
		/// <summary>
		/// Restores the plain image on the previously selected button and enables it, then makes
		/// the clicked panel's Tag the new 1-based selection and marks that panel selected and
		/// disabled. For example, with channel 2 selected and a click on a panel tagged 5, panel
		/// index 1 goes plain, selectedChannel becomes 5, and panel index 4 shows "_Selected". The
		/// Tag must convert to an int within the channel range.
		/// </summary>
		public void ToggleDistButtons(Panel clickedPnl)
		{
			Panel panel = this.distGraphUC.arrPnlChanRef[this.distGraphUC.selectedChannel - 1];
			
			string str = this.GetBtnImgPrefix(this.distGraphUC.selectedChannel) + ".png";
			
			Image oldImg = panel.BackgroundImage;
			panel.BackgroundImage = Image.FromFile(Solnonix.filePath_Dataviewer + str);
			this.DisposeIfUnused(oldImg, this.distGraphUC.selectedChannel - 1);
			panel.Enabled = true;
			
			// Convert clicked Panel's "tag" to int and redefine selectedCh with it
			int selCH = Convert.ToInt32(clickedPnl.Tag);
			this.distGraphUC.selectedChannel = selCH;
			
			// Toggle "tag" of clicked button (selected ch) and apply its image
			string str2 = this.GetBtnImgPrefix(selCH) + "_Selected.png";
			
			Image oldClicked = clickedPnl.BackgroundImage;
			clickedPnl.BackgroundImage = Image.FromFile(Solnonix.filePath_Dataviewer + str2);
			this.DisposeIfUnused(oldClicked, selCH - 1);
			clickedPnl.Enabled = false;
		}
		
		/// <summary>
		/// Passes refresh as false, so axes are not recalculated and controls are not repainted
		/// here.
		/// </summary>
		public void GraphMasterAndTiled(DVSettClass settings, bool isFullRange)
		{
			this.DisplayRange_DownSampleIfNeeded(settings, masterGraphUC.zgcMaster, isFullRange, false);
			foreach (ZedGraphControl z in tiledGraphsUC.arrZGCs)
			{
				this.DisplayRange_DownSampleIfNeeded(settings, z, isFullRange, false);
			}
		}
		
		/// <summary>
		/// Works out which graph is being drawn from the control's name: the master prefix gives 0,
		/// and the tiled prefix gives the number after the last underscore, a 1-based channel. Any
		/// other name returns without doing anything. For a CHANNELS tile whose name ends in "_3",
		/// the temp table is "tblTempDisp_CHANNELS_3". All exceptions are logged.
		/// </summary>
		public void DisplayRange_DownSampleIfNeeded(DVSettClass settings, ZedGraphControl sender, bool isFullRange, bool refresh)
		{
			try
			{
				int mainOrTileCh = -1;

				if( sender.Name.Contains(MasterGraphUC.masterGraphNamePrefix) )
				{
					mainOrTileCh = 0;
				}
				else if( sender.Name.Contains(TiledGraphsUC.tiledGraphNamePrefix) )
				{
					// If the last segment is not a number, the value stays -1 and the method
					// returns below.
					string[] x = sender.Name.Split(new char[]{'_'});
					try
					{
						mainOrTileCh = Convert.ToInt32(x[x.Length - 1]);
					}
					catch
					{
					}
				}

				if( mainOrTileCh == -1 )
				{
					return;
				}

				const string tblTempDispPFX = "tblTempDisp_";
				string tblTempDisp = tblTempDispPFX + sectionType.ToString() + "_" + mainOrTileCh.ToString();

				// An existing table is emptied and its auto-increment reset so IDs restart at 1;
				// the thinning filter below depends on IDs running from 1 to the row count. A new
				// master table gets numChannels value columns, and a new tile table gets a single
				// Value column.
				if (DBMethods.DoesTableExist(tblTempDisp))
				{
					DBMethods.ClearTable(tblTempDisp);
					DBMethods.ResetAutoIncrement(tblTempDisp);
				}
				else
				{
					if (mainOrTileCh == 0)
					{
						DBMethods.CreateTempTable(tblTempDisp, numChannels);
					}
					else
					{
						DBMethods.CreateTempSubTable(tblTempDisp);
					}
				}
				
				string insertSql = "INSERT INTO " + tblTempDisp + " (TimeStamp, ";
				
				// The master copy fills V1 to Vn from every channel column of this section,
				// limited by the section's filtering clause.
				if (mainOrTileCh == 0)
				{
					for (int i = 0; i < numChannels; i++)
					{
						insertSql += "V" + (i + 1).ToString();
						if (i < numChannels - 1)
							insertSql += ", ";
					}
					insertSql += ") SELECT TimeStamp, ";

					for (int i = 0; i < numChannels; i++)
					{
						string str = Helpers.DVHelper.GetChannelInitalTextInDatabase(this.sectionType, i + 1);
						int nChan = i + 1;
						// DI_TOT source columns restart numbering at the fifth channel, so i = 5
						// (channel 6) reads column number 2 with the prefix
						// GetChannelInitalTextInDatabase gives for that channel.
						if (this.sectionType == DVSectionType.DI_TOT)
						{
							if (i >= 4)
							{
								nChan = i - 4 + 1;
							}
						}
						insertSql = insertSql + str + nChan.ToString();
						if (i < numChannels - 1)
						{
							insertSql += ", ";
						}
					}
					insertSql = insertSql + " FROM " + Solnonix.tbSourceData_FilteredByRange + " WHERE (";
					insertSql = insertSql + DBMethods.GetDVSectionFilteringWhereClause(this.sectionType) + ")";
				}
				else
				{
					string channelInitalTextInDatabase = Helpers.DVHelper.GetChannelInitalTextInDatabase(this.sectionType, mainOrTileCh);
					int num2 = mainOrTileCh;
					if (this.sectionType == DVSectionType.DI_TOT && num2 >= 5)
					{
						num2 = (mainOrTileCh - 4);
					}
					// A tile copies only the rows where its own channel column is not null.
					insertSql += "Value) SELECT TimeStamp, " + channelInitalTextInDatabase + num2.ToString();
					insertSql = insertSql + " FROM " + Solnonix.tbSourceData_FilteredByRange + " WHERE " + channelInitalTextInDatabase + num2.ToString() + " IS NOT NULL";
				}

				// For a cropped view, the visible x range is converted to Julian values and
				// widened by 10% on each side. A span from J to J+1 becomes an exclusive filter
				// from J-0.1 to J+1.1, so a small pan still has data at the edges.
				if (!isFullRange)
				{
					double min = sender.GraphPane.XAxis.Scale.Min;
					DateTime d = Helpers.DVHelper.XDate_to_DateTime(min);
					double min2 = DBMethods.ConvertToJulian(d);
					double max = sender.GraphPane.XAxis.Scale.Max;
					DateTime d2 = Helpers.DVHelper.XDate_to_DateTime(max);
					double num3 = DBMethods.ConvertToJulian(d2);
					double num4 = num3 - min2;
					num3 = num3 + num4*0.1;
					min2 = min2 - num4 * 0.1;
					insertSql = insertSql + " AND (TimeStamp > '" + Helpers.StringFormatting.ToString_WithDecDot(min2) + "' AND TimeStamp < '" + Helpers.StringFormatting.ToString_WithDecDot(num3) + "') ";
				}

				// Rows are inserted in time order, so the auto-increment IDs follow time order as
				// well.
				insertSql += " ORDER BY TimeStamp ASC;";
				
				DBMethods.GenericNonQuery(insertSql);

				int numSourceRows = DBMethods.GetNumRowsInTable(tblTempDisp);
				if (numSourceRows > this.maxSampleCount)
				{
					this.maxSampleCount = numSourceRows;
				}

				string selectSql = "";
				if (mainOrTileCh == 0)
				{
					selectSql = "SELECT DateTime(TimeStamp), ";

					for (int i = 0; i < numChannels; i++)
					{
						selectSql += "V" + (i + 1).ToString();
						if (i < numChannels - 1)
							selectSql += ", ";
					}
					selectSql += " FROM " + tblTempDisp;
				}
				else
				{
					selectSql = "SELECT DateTime(TimeStamp), Value FROM " + tblTempDisp;
				}

				// The step is the row count divided by the limit, rounded up, and IDs 1 and the
				// last ID are always kept. For example, 120000 rows with a limit of 50000 gives a
				// step of 3, which keeps 40000 multiples of 3 plus ID 1, 40001 rows in all.
				if (numSourceRows > this.displaySampleLimit)
				{
					int num6 = (int)Math.Ceiling((decimal)numSourceRows / (decimal)this.displaySampleLimit);
					selectSql = selectSql + " WHERE ID % " + num6.ToString() + " = 0 OR ID = 1 OR ID = " + numSourceRows.ToString();
				}

				DataTable pDT = null;
				DBMethods.GenericDBread(selectSql, ref pDT);

				// When the read yields no table, the graph keeps its current curves.
				if (pDT == null) { return; }

				// Column 0 is rewritten as time then short date; the Extract methods parse it back
				// with DateTime.Parse, so both use the current culture, and any sub-second part is
				// dropped.
				for (int i = 0; i < pDT.Rows.Count; i++)
				{
					DateTime xVal = Convert.ToDateTime(pDT.Rows[i][0].ToString());
					pDT.Rows[i][0] = xVal.ToString("HH:mm:ss") + "  " + xVal.Date.ToShortDateString();
				}

				// Curves are cleared before drawing so the graph only shows the newly read data.
				sender.GraphPane.CurveList.Clear();

				if (mainOrTileCh == 0)
				{
					this.masterGraphUC.showingCroppedRange = !isFullRange;
					this.ExtractDTtoPPL_Master(settings, pDT);
					this.masterGraphUC.DrawMainGraphNoBreaks(this.arrPPL_AllChan_Master);
				}
				else
				{
					// Tile arrays are indexed by the 1-based tile channel minus one.
					this.tiledGraphsUC.showingCroppedRange[mainOrTileCh - 1] = !isFullRange;
					this.ExtractDTtoPPL_Tile(settings, pDT, mainOrTileCh - 1);
					this.tiledGraphsUC.DrawSingleGraphTile(sender, mainOrTileCh - 1, arrPPL_AllChan_Tiled[mainOrTileCh - 1]);
				}

				// The caller chooses whether to rescale and repaint now; GraphMasterAndTiled
				// passes false.
				if (refresh)
				{
					sender.AxisChange();
					Define.Utilities.Helper.InvalidateAndRefreshControl(sender);
				}
			}
			catch (Exception ex)
			{
				Define.Logging.LogToFile("Error in DisplayRange_DownSampleIfNeeded: " + Define.Logging.GetExceptionAsLogString(ex));
			}
		}
		
		/// <summary>
		/// Replaces the whole master array with new lists; column j + 1 of each row feeds channel
		/// j. A value outside an enabled exclude limit is skipped for that channel only, so the
		/// lists can differ in length. The limits are strict, so with excludeOverVal at 100 a value
		/// of 100 is kept and 100.5 is dropped.
		/// </summary>
		private void ExtractDTtoPPL_Master(DVSettClass settings, DataTable pDT)
		{
			this.arrPPL_AllChan_Master = new PointPairList[numChannels];
			for (int i = 0; i < numChannels; i++)
			{
				arrPPL_AllChan_Master[i] = new PointPairList();
			}

			for (int i = 0; i < pDT.Rows.Count; i++)
			{
				DateTime dateTime = DateTime.Parse(pDT.Rows[i][0].ToString());
				double xVal = DVHelper.DateTime_to_XDate(dateTime);

				// The last row's time becomes the latest visible timestamp; with zero rows the
				// previous value stays.
				if (i == pDT.Rows.Count - 1)
				{
					this.latestVisibleTimeStamp_Master = dateTime;
				}

				for (int j = 0; j < numChannels; j++)
				{
					bool flag = false;
					double num = DataLogHelper.ExtractNumbers(pDT.Rows[i][j + 1].ToString());

					if (((settings.excludeOverEnabled && num > settings.excludeOverVal)
							 || (settings.excludeUnderEnabled && num < settings.excludeUnderVal)))
					{
						flag = true;
					}

					if (!flag)
						arrPPL_AllChan_Master[j].Add(xVal, num);
				}
			}
		}

		/// <summary>
		/// Same extraction as the master, for one tile: only the list at chanIndex is replaced,
		/// from column 1 of each row.
		/// </summary>
		private void ExtractDTtoPPL_Tile(DVSettClass settings, DataTable pDT, int chanIndex)
		{
			arrPPL_AllChan_Tiled[chanIndex] = new PointPairList();

			for (int i = 0; i < pDT.Rows.Count; i++)
			{
				DateTime dt = DateTime.Parse(pDT.Rows[i][0].ToString());
				double xVal = DVHelper.DateTime_to_XDate(dt);

				if (i == pDT.Rows.Count - 1)
				{
					this.latestVisibleTimeStamp_Tiled[chanIndex] = dt;
				}

				string tVal_str = pDT.Rows[i][1].ToString();
				double tVal = DataLogHelper.ExtractNumbers(tVal_str);

				bool isExcluded = false;

				if (settings.excludeOverEnabled && tVal > settings.excludeOverVal) 
					isExcluded = true;
				else if (settings.excludeUnderEnabled && tVal < settings.excludeUnderVal) 
					isExcluded = true;
				
				if (isExcluded == false)
					this.arrPPL_AllChan_Tiled[chanIndex].Add(xVal, tVal);
			}
		}

		/// <summary>
		/// Redraws from the cached master lists without querying the database again.
		/// </summary>
		public void RedisplayMasterGraph()
		{
			this.ClearGraph(this.masterGraphUC.zgcMaster);
			this.masterGraphUC.DrawMainGraphNoBreaks(this.arrPPL_AllChan_Master);
			this.masterGraphUC.RefreshGraph();
		}
		
		/// <summary>
		/// Sums the point counts of all master lists; zero means nothing is plotted, so the
		/// latest-data comparison is skipped.
		/// </summary>
		public int GetTotalMasterGraphVisibleSampleCount()
		{
			int count = 0;
			for (int i = 0; i < numChannels; i++)
			{
				count += this.arrPPL_AllChan_Master[i].Count;
			}
			return count;
		}
		
		/// <summary>
		/// Reads the newest source timestamp for the whole section and for each channel, then
		/// compares it with the last plotted timestamp to set the isDisplayingLatest flags. A flag
		/// is left as it was when its graph has no points. A failure for one channel is swallowed,
		/// and the loop moves on to the next.
		/// </summary>
		public void UpdateLatestXDateInDisplayTable()
		{
			string returnSql = "SELECT DateTime(MAX(TimeStamp)) FROM " + Solnonix.tbSourceData_FilteredByRange + " WHERE ";
			
			string tempSql = returnSql + "(" + DBMethods.GetDVSectionFilteringWhereClause(this.sectionType) + ")";
			this.UpdateLastestXDateGen(tempSql, ref this.latestXDateInDisplayTable_Master);
			if (GetTotalMasterGraphVisibleSampleCount() > 0)
			{
				// The XDate is converted to DateTime so it can be compared exactly with the last
				// timestamp that was parsed from the plotted rows.
				this.isDisplayingLatest_Master = ((DateTime)this.latestXDateInDisplayTable_Master == this.latestVisibleTimeStamp_Master);
			}
			
			for (int i = 0; i < this.numChannels; i++)
			{
				try
				{
					int num = i + 1;
					// Same DI_TOT renumbering as in DisplayRange_DownSampleIfNeeded, so the query
					// checks the same column the tile was built from.
					if (this.sectionType == DVSectionType.DI_TOT && i >= 4)
					{
						num -= 4;
					}
					string channelInitalTextInDatabase = DVHelper.GetChannelInitalTextInDatabase(this.sectionType, i + 1);
					string tempSql2 = returnSql + channelInitalTextInDatabase + num.ToString() + " IS NOT NULL";
					this.UpdateLastestXDateGen(tempSql2, ref this.latestXDateInDisplayTable_Tiled[i]);
					if (this.arrPPL_AllChan_Tiled[i].Count > 0)
					{
						DateTime tempDT = DVHelper.XDate_to_DateTime(this.latestXDateInDisplayTable_Tiled[i]);
						this.isDisplayingLatest_Tiled[i] = (tempDT == this.latestVisibleTimeStamp_Tiled[i]);
					}
				}
				catch
				{
				}
			}
		}
		
		/// <summary>
		/// xd is left unchanged when the read fails, returns no rows or columns, MAX finds no rows
		/// and gives an empty value, or the parse throws.
		/// </summary>
		private void UpdateLastestXDateGen(string sqlQuery, ref XDate xd)
		{
			DataTable tempDTab = null;
			if (DBMethods.GenericDBread(sqlQuery, ref tempDTab) && tempDTab != null && tempDTab.Rows.Count >= 1 && tempDTab.Columns.Count >= 1)
			{
				try
				{
					//if no records are found it returns database null so ignore if empty
					string parser = tempDTab.Rows[0][0].ToString();
					if( parser == "" )
					{
						return;
					}

					DateTime dateTime = DateTime.Parse(tempDTab.Rows[0][0].ToString());
					xd = new XDate(dateTime);
				}
				catch(Exception)
				{
					//probably will not have a record to parse if the section is disabled
				}
			}
		}

	}
}
