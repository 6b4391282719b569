/*
 * Shows a device's Modbus registers with live values and writes edited values back.
 * btnPopulate_Click picks the register list file for Solnonix.device.deviceType and parses it into
 * listRegInfo. PopulateDataTable then reads each register through TcpRtuWrap and binds the table
 * to dgvPopMain. Rows follow listRegInfo order, so CellClick maps a grid row index straight to its
 * register, gets a new value from RegMod, writes it and updates both the grid and the list.
 * ToggleComms is raised with false before each batch of Modbus traffic and with true after.
 * fileType, set during the file search, picks the parser and decides whether a Name column exists.
 */
using Define;
using ProductInfo = Define.ProductInfo;
using Define.ModbusMaster;
using Define.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.UI;

using WorkBench.ComClasses;


namespace WorkBench.UserControls.Configurator
{
	public class RegisterEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// A51 entries carry a name and a numeric type code; TXT entries carry a type name and an
		/// access flag but no name.
		/// </summary>
		enum FileType { A51, TXT };
		private FileType fileType = FileType.A51;

		/// <summary>
		/// Raised with false before the Modbus reads or writes here and with true afterwards;
		/// skipped when nobody subscribes.
		/// </summary>
		public event EventHandler<EventArgs<bool>> ToggleComms;

		/// <summary>
		/// Registers from the last parsed file; index i matches grid row i, which CellClick relies
		/// on.
		/// </summary>
		private List<WorkBench.DataClasses.RegInfo> listRegInfo = new List<DataClasses.RegInfo>();
		private DataGridView dgvPopMain = new DataGridView();

		private System.Windows.Forms.TabControl tabCtrlPopulate;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.ProgressBar pbarPopulate;
		private System.Windows.Forms.Button btnPopulate;
		private System.ComponentModel.IContainer components = null;

		public RegisterEdit()
		{
			InitializeComponent();
			dgvPopMain.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvPopMain_CellDoubleClick);
		}

		private void ToggleCommunication(bool toggleOn)
		{
			if (ToggleComms != null)
				ToggleComms(this, new EventArgs<bool>(toggleOn));
		}

		private void btnPopulate_Click(object sender, EventArgs e)
		{
			string fileName = "";
			// Reset on every run, because only the Sentry display branch changes it to TXT.
			fileType = FileType.A51;

			try
			{
				// The first file in the folder whose path contains the device's tag and extension
				// wins, and the loop stops there.
				foreach (string file in Directory.GetFiles(Solnonix.filePath_Reg))
				{
					if (Solnonix.device.deviceType == ProductInfo.DeviceType.SHARON3_ZE && file.Contains("GF40") && file.Contains(".a51"))
					{
						fileName = file;
						break;
					}
					else if (Solnonix.device.deviceType == ProductInfo.DeviceType.SENTRY_DISPLAY && file.Contains("Sentry_Display") && file.Contains(".txt"))
					{
						fileName = file;
						fileType = FileType.TXT;
						break;
					}
					else if (Solnonix.device.deviceType == ProductInfo.DeviceType.NAKED_PHILLY_ZE && file.Contains("P2P") && file.Contains(".a51"))
					{
						fileName = file;
						break;
					}
					else if ((Solnonix.device.deviceType == ProductInfo.DeviceType.SHARON3_900_PROBE_ZE || Solnonix.device.deviceType == ProductInfo.DeviceType.BIGFOOT) && file.Contains("LoopPwdA2D") && file.Contains(".a51"))
					{
						fileName = file;
						break;
					}
					else if (Solnonix.device.deviceType == ProductInfo.DeviceType.FOUR_WIRE_AUDI && file.Contains("4wireA2D") && file.Contains(".a51"))
					{
						fileName = file;
						break;
					}
					else if ((Solnonix.device.deviceType == ProductInfo.DeviceType.LP_TWO_WIRE_ZE || Solnonix.device.deviceType == ProductInfo.DeviceType.HIGHDESERT) && file.Contains("HMA2D") && file.Contains(".a51"))
					{
						fileName = file;
						break;
					}
				}
				// Returning here skips the comms toggle and the cursor reset below, since neither
				// has been changed yet.
				if (fileName == "")
				{
					MyMessageBox.Show("No register list found for the " + Solnonix.device.modelName);
					return;
				}

				this.Cursor = Cursors.WaitCursor;
				string[] arrAllLines = File.ReadAllLines(fileName);
				// A fresh list is parsed and replaces the previous one only once its registers are
				// read, so registers from an older file never mix in.
				List<DataClasses.RegInfo> newRegInfo = new List<DataClasses.RegInfo>();
				if (fileType == FileType.A51)
					ProcessFile_A51(arrAllLines, ref newRegInfo);
				else
					ProcessFile_Txt(arrAllLines, ref newRegInfo);

				// Comms are paused before PopulateDataTable issues one Modbus read per register.
				ToggleCommunication(false);
				pbarPopulate.Visible = true;
				pbarPopulate.Value = 6;

				DataTable dtMain = null;
				// On a failed read the existing tabs and grid are left as they were.
				if (PopulateDataTable(newRegInfo, ref dtMain))
				{
					listRegInfo = newRegInfo;
					// The designer page is replaced by a single page that holds dgvPopMain, filled
					// to its size.
					tabCtrlPopulate.TabPages.Clear();
					tabCtrlPopulate.TabPages.Add("Input Registers");
					tabCtrlPopulate.TabPages[0].Controls.Add(dgvPopMain);
					dgvPopMain.Dock = DockStyle.Fill;
					dgvPopMain.DataSource = dtMain;
					foreach (DataGridViewColumn col in dgvPopMain.Columns)
						col.SortMode = DataGridViewColumnSortMode.NotSortable;
				}
				else
				{
					MyMessageBox.Show("Error reading registers", MyMessageBox.Icons.CROSS);
				}
			}
			catch (Exception ex)
			{
				// Any exception from reading the file, parsing it or reading registers ends up
				// here, for example a non-numeric A51 address. Execution then continues to the
				// reset below.
				MyMessageBox.Show("Error process reg file for the " + Solnonix.device.modelName);
			}

			this.Cursor = Cursors.Default;
			pbarPopulate.Value = 0;
			pbarPopulate.Visible = false;

			// Raised after both a successful run and a caught exception.
			ToggleCommunication(true);
		}
		/// <summary>
		/// Returns true in every case. Lines that don't fit the expected shape are skipped, but a
		/// non-numeric address throws to the caller.
		/// </summary>
		private bool ProcessFile_A51(string[] allLines, ref List<RegInfo> listRegInfo)
		{
			List<string> listTrimmedLines = new List<string>();

			foreach (string s in allLines)
			{
				string sTrim = s.Trim();
				if (sTrim.Length > 1)
				{
					// Only trimmed lines that begin with db are register entries.
					string part = sTrim.Substring(0, 2);
					if (part == "db")
						listTrimmedLines.Add(sTrim);
				}
			}

			for (int i = 0; i < listTrimmedLines.Count; i++)
			{
				DataClasses.RegInfo regInfo = new DataClasses.RegInfo();
				// Worked example: "db Flow, x2 ; 26 = Flow rate" gives name Flow, type U16 from
				// x2, address 25 and description Flow rate.
				string workLine = listTrimmedLines[i].Substring(2, listTrimmedLines[i].Length - 2).Trim();

				int indexName = workLine.IndexOf(',');
				if (indexName == -1)
					continue;

				regInfo.name = workLine.Substring(0, indexName);
				// Entries named 0 are skipped.
				if (regInfo.name == "0")
					continue;

				//Move onto the next chunk
				workLine = workLine.Substring(indexName + 1, workLine.Length - (indexName) - 1).Trim();

				//Ignore any UDCS41, NOUDCS, UDCS45, UDCS52, UDCS53 commentsAfterUDCS
				int indexComment = workLine.IndexOf(';');
				if (indexComment == -1)
					continue;

				string[] workArr = workLine.Split(';');
				if (workArr.Length < 2)
					continue;

				// Only the text before the first ';' is the type code; any text after a second ';'
				// is ignored.
				regInfo.regType = GetRegTypeFromA51(workArr[0].Trim());

				//Move onto the next chunk
				workLine = workArr[1].Trim();

				string[] workArr2 = workLine.Split('=');
				if (workArr2.Length < 2)
					continue;

				// The address is stored one below the number in the file, so 26 becomes register
				// 25; a non-numeric value throws.
				regInfo.regAddress = Convert.ToInt32(workArr2[0].Trim()) - 1;
				regInfo.description = workArr2[1].Trim();

				// Entries whose description is exactly "not used" are dropped.
				if (regInfo.description == "not used")
					continue;

				listRegInfo.Add(regInfo);
			}

			return true;
		}
		/// <summary>
		/// Expects four fields split by single spaces: address, type name, access flag, then the
		/// rest of the line as the description. A line with too few spaces, or with a bad address
		/// or type, throws inside the try and is skipped. For a line of 26, a type name, R.W. and
		/// Fan speed, the address becomes 25 and the description Fan speed.
		/// </summary>
		private bool ProcessFile_Txt(string[] allLines, ref List<RegInfo> listRegInfo)
		{
			foreach (string line in allLines)
			{
				try
				{
					RegInfo regInfo = new RegInfo();

					int indexAddr = line.IndexOf(' ');					//26 Register Number

					int indexDataType = line.IndexOf(' ', indexAddr + 1);   //26 INT Reg.a
					int indexReadWrite = line.IndexOf(' ', indexDataType + 1);	//26 R.W. Reg.a.

					string address = line.Substring(0, indexAddr);
					string dataType = line.Substring(indexAddr + 1, indexDataType - indexAddr - 1);
					string readWrite = line.Substring(indexDataType + 1, indexReadWrite - indexDataType - 1);
					string desc = line.Substring(indexReadWrite + 1, line.Length - indexReadWrite - 1);

					// Registers not marked exactly R.W. are left out of the list.
					if (readWrite != "R.W.")
						continue;

					regInfo.regAddress = Convert.ToInt32(address) - 1;
					regInfo.regType = MyConvert.ParseEnum<RegType>(dataType);
					regInfo.description = desc;

					listRegInfo.Add(regInfo);
				}
				catch (Exception ex)
				{
				}
			}

			return true;
		}
		private bool ProcessFile_H(string[] allLines, ref List<RegInfo> listRegInfo)
		{
			foreach (string line in allLines)
			{
				try
				{
					RegInfo regInfo = new RegInfo();

					//#define ForceModulusOutputFreq		8005			//UINT				//R.W.			
					string compare = "#define";
					if (line.Substring(0, compare.Length) != compare) continue;

					string[] workArr = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);

					regInfo.name = workArr[1].Trim();
					regInfo.regAddress = Convert.ToInt32(workArr[2].Trim());
					regInfo.regType = RegType.U16;

					listRegInfo.Add(regInfo);
				}
				catch
				{
				}
			}

			return true;
		}
		/// <summary>
		/// Reads only the second character of the code; a code shorter than two characters, or a
		/// digit not listed, gives NULL.
		/// </summary>
		private RegType GetRegTypeFromA51(string a51Encoding)
		{
			/*
				UDCS

				0 = 8 bit unsigned integer					value range 0...255
				1 = 8 bit signed integer					value range -128...127
				2 = 16 bit unsigned integer				value range 0...65535
				3 = 16 bit signed integer					value range -32768...32767
				4 = 32 bit unsigned integer				value range 0...4.294.967.295
				5 = 32 bit signed integer					value range -2.147.483.648...2.147.483.647
				6 = NULL (blank)							only AddressInfo parameter lines
				7 = 32 bit floating point					value range +/- 3.4E38  (7)  
			*/

			try
			{
				string sub = a51Encoding.Substring(1, 1);

				switch (sub)
				{
					case "0": return RegType.U8;
					case "1": return RegType.S8;
					case "2": return RegType.U16;
					case "3": return RegType.S16;
					case "4": return RegType.U32;
					case "5": return RegType.S32;
					case "6": return RegType.NULL;
					case "7": return RegType.F32;
				}
			}
			catch
			{
			}

			return RegType.NULL;
		}
		/// <summary>
		/// NULL and any other type not listed show as an empty string.
		/// </summary>
		private string GetRegTypeDisplayName(RegType regType)
		{
			switch (regType)
			{
				case RegType.U8: return "8-bit Unsigned";
				case RegType.S8: return "8-bit Signed";
				case RegType.U16: return "16-bit Unsigned";
				case RegType.S16: return "16-bit Signed";
				case RegType.U32: return "32-bit Unsigned";
				case RegType.S32: return "32-bit Signed";
				case RegType.F32: return "32-bit Float";
			}
			return "";
		}

		/// <summary>
		/// Builds the columns Register, Value, optional Name, Desc and Data Type, so Value is
		/// always column 1, as CellClick expects. Each register is read separately. The first
		/// failed read returns false, and the caller does not use the partly filled table.
		/// </summary>
		private bool PopulateDataTable(List<RegInfo> listRegInfo, ref DataTable dt)
		{
			dt = new DataTable();
			dt.Columns.Add("Register", typeof(string));
			dt.Columns.Add("Value", typeof(string));

			if (fileType == FileType.A51)
			{
				dt.Columns.Add("Name", typeof(string));
			}

			dt.Columns.Add("Desc", typeof(string));
			dt.Columns.Add("Data Type", typeof(string));

			for (int i = 0; i < listRegInfo.Count; i++)
			{
				RegInfo regInfo = listRegInfo[i];

				int regCount = 1;
				// 32-bit types span two 16-bit registers; for example, an F32 at address 25 reads
				// a block of two starting at 25.
				if ((regInfo.regType == RegType.F32) || (regInfo.regType == RegType.U32) || (regInfo.regType == RegType.S32))
				{
					regCount = 2;
				}

				ushort[] modbusBlock = null;

				if (TcpRtuWrap.ReadRegisterBlock(ref modbusBlock, regInfo.regAddress, regCount) == false)
				{
					return false;
				}

				string readValue = "";

				// A NULL type matches no case and leaves the value blank.
				switch (regInfo.regType)
				{
					case RegType.U8:
						readValue = modbusBlock[0].ToString();
						break;
					case RegType.S8:
						// S8 keeps only the low byte of the register before converting it to
						// signed.
						readValue = MyConvert.U8_to_S8((byte)modbusBlock[0]).ToString();
						break;
					case RegType.U16:
						readValue = modbusBlock[0].ToString();
						break;
					case RegType.S16:
						readValue = MyConvert.U16_to_S16(modbusBlock[0]).ToString();
						break;
					case RegType.U32:
						readValue = MyConvert.TwoU16s_to_U32(modbusBlock).ToString();
						break;
					case RegType.S32:
						readValue = MyConvert.TwoU16s_to_S32(modbusBlock).ToString();
						break;
					case RegType.F32:
						readValue = MyConvert.TwoU16s_to_Float(modbusBlock).ToString();
						break;
				}


				// The value read is also stored on the RegInfo, next to its copy in the grid.
				listRegInfo[i].value = readValue;

				List<object> rowInsert = new List<object>();

				rowInsert.Add(regInfo.regAddress.ToString());
				rowInsert.Add(readValue);

				if (fileType == FileType.A51)
				{
					rowInsert.Add(regInfo.name);
				}

				rowInsert.Add(regInfo.description);
				rowInsert.Add(GetRegTypeDisplayName(regInfo.regType));

				dt.Rows.Add(rowInsert.ToArray());
			}

			return true;
		}

		private void dgvPopMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			CellClick(e.RowIndex, e.ColumnIndex);
		}

		private void CellClick(int rowIndex, int colIndex)
		{
			// The column check comes before the row check, so double-clicking a header cell
			// outside Value still shows this message.
			if (colIndex != 1)
			{
				MyMessageBox.Show("You can only alter the \"Value\" column", MyMessageBox.Icons.CROSS);
				return;
			}

			// The header row (index -1) and the new-row placeholder have no register behind them.
			if (rowIndex < 0 || rowIndex >= listRegInfo.Count)
				return;

			RegInfo regInfo_Clone = listRegInfo[rowIndex];
			RegMod modReg = new RegMod(regInfo_Clone);

			DialogResult dr = modReg.ShowDialog();
			// OK writes the value; Yes writes it and then commits it to flash; any other result
			// cancels.
			if ((dr != DialogResult.OK) && (dr != DialogResult.Yes))
			{
				return;
			}

			this.Cursor = Cursors.WaitCursor;

			ToggleCommunication(false);

			string value = modReg.regInfo.value;

			ushort[] modbusBlock = null;

			// The value text from RegMod is parsed to the register's type and split into 16-bit
			// words: one word for 8- and 16-bit types, two for 32-bit types.
			switch (regInfo_Clone.regType)
			{
				case RegType.U8:
					modbusBlock = new ushort[1] { Convert.ToUInt16(value) };
					break;
				case RegType.S8:
					modbusBlock = new ushort[1] { MyConvert.S8_to_U8(Convert.ToSByte(value)) };
					break;
				case RegType.U16:
					modbusBlock = new ushort[1] { Convert.ToUInt16(value) };
					break;
				case RegType.S16:
					modbusBlock = new ushort[1] { MyConvert.S16_to_U16(Convert.ToInt16(value)) };
					break;
				case RegType.U32:
					modbusBlock = MyConvert.U32_to_TwoU16s(Convert.ToUInt32(value));
					break;
				case RegType.S32:
					modbusBlock = MyConvert.S32_to_TwoU16s(Convert.ToInt32(value));
					break;
				case RegType.F32:
					modbusBlock = MyConvert.Float_to_TwoU16s(Convert.ToSingle(value));
					break;
			}
			if (modbusBlock == null || TcpRtuWrap.WriteRegisterBlock(regInfo_Clone.regAddress, modbusBlock.Length, modbusBlock) == false)
			{
				MyMessageBox.Show("Error writing value", MyMessageBox.Icons.CROSS);
			}
			else
			{
				// The flash commit follows only a successful write.
				if (dr == DialogResult.Yes)
				{
					Config_ReadWrites.WriteFlashAndFinalize();

				}
				// The grid and the list are updated only after the write succeeds, so they keep
				// showing the last value written.
				dgvPopMain.Rows[rowIndex].Cells[1].Value = value;
				Helper.InvalidateAndRefreshControl(dgvPopMain);
				dgvPopMain.RefreshEdit();

				listRegInfo[rowIndex].value = value;
			}

			this.Cursor = Cursors.Default;
			ToggleCommunication(true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tabCtrlPopulate = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.pbarPopulate = new System.Windows.Forms.ProgressBar();
			this.btnPopulate = new System.Windows.Forms.Button();
			this.tabCtrlPopulate.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabCtrlPopulate
			// 
			this.tabCtrlPopulate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabCtrlPopulate.Controls.Add(this.tabPage1);
			this.tabCtrlPopulate.Location = new System.Drawing.Point(3, 32);
			this.tabCtrlPopulate.Name = "tabCtrlPopulate";
			this.tabCtrlPopulate.SelectedIndex = 0;
			this.tabCtrlPopulate.Size = new System.Drawing.Size(604, 391);
			this.tabCtrlPopulate.TabIndex = 16;
			// 
			// tabPage1
			// 
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(596, 365);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// pbarPopulate
			// 
			this.pbarPopulate.Location = new System.Drawing.Point(84, 5);
			this.pbarPopulate.Name = "pbarPopulate";
			this.pbarPopulate.Size = new System.Drawing.Size(205, 23);
			this.pbarPopulate.TabIndex = 15;
			this.pbarPopulate.Visible = false;
			// 
			// btnPopulate
			// 
			this.btnPopulate.Location = new System.Drawing.Point(3, 3);
			this.btnPopulate.Name = "btnPopulate";
			this.btnPopulate.Size = new System.Drawing.Size(75, 23);
			this.btnPopulate.TabIndex = 14;
			this.btnPopulate.Text = "Populate";
			this.btnPopulate.UseVisualStyleBackColor = true;
			this.btnPopulate.Click += new System.EventHandler(this.btnPopulate_Click);
			// 
			// RegisterEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(611, 427);
			this.Controls.Add(this.tabCtrlPopulate);
			this.Controls.Add(this.pbarPopulate);
			this.Controls.Add(this.btnPopulate);
			this.Name = "RegisterEdit";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Register Edit";
			this.tabCtrlPopulate.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
