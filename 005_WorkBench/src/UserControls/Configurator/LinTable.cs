/*
 * Edits the linearisation table of an input channel. linData holds the table as the device takes it:
 * the inputs first, then the outputs (32 + 32 values, or 10 + 20 for conductance and pH inputs,
 * whose outputs come as two columns per input). Named tables are kept in the database
 * (tbLinTables, or tbConductanceLinTables for conductance/pH) through DBMethods: Save stores the
 * table on screen under the typed name, Load puts a stored table on screen. OK copies the grid into
 * linData and closes with DialogResult.OK; a cell that is not a whole number from -32768 to 32767
 * keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator
{
    public partial class LinTable : Form
    {
        public short[] linData;

        private bool isConductance;
        private int numInputs;
        private int outputsPerInput;

        public LinTable(IMDataClass imData) : this(imData.listLinTable, imData.imType)
        {
        }

        public LinTable(List<short> listLinTable, IMtype imType)
        {
            InitializeComponent();

            isConductance = imType == IMtype.CONDUCTANCE || imType == IMtype.COND_PH;
            numInputs = isConductance ? 10 : 32;
            outputsPerInput = isConductance ? 2 : 1;

            linData = new short[numInputs * (1 + outputsPerInput)];
            for (int i = 0; i < linData.Length && i < listLinTable.Count; i++)
            {
                linData[i] = listLinTable[i];
            }

            dgvTable.Columns.Add("colInput", "Input");
            for (int k = 0; k < outputsPerInput; k++)
            {
                dgvTable.Columns.Add("colOutput" + (k + 1).ToString(), outputsPerInput == 1 ? "Output" : "Output " + (k + 1).ToString());
            }
            for (int r = 0; r < numInputs; r++)
            {
                dgvTable.Rows.Add();
                dgvTable.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }
            ShowTable(linData);
            LoadTableNames();
        }

        /// <summary>
        /// Row r holds input r and its outputs; output column k of row r is value
        /// numInputs + k * numInputs + r of the table.
        /// </summary>
        private int IndexOf(int row, int col)
        {
            return col == 0 ? row : numInputs + (col - 1) * numInputs + row;
        }

        private void ShowTable(short[] table)
        {
            for (int r = 0; r < numInputs; r++)
            {
                for (int c = 0; c <= outputsPerInput; c++)
                {
                    dgvTable.Rows[r].Cells[c].Value = table[IndexOf(r, c)].ToString();
                }
            }
        }

        /// <summary>
        /// Reads the grid into a table; returns false at the first cell that is not a short.
        /// </summary>
        private bool ReadTable(ref short[] table)
        {
            short[] result = new short[linData.Length];
            for (int r = 0; r < numInputs; r++)
            {
                for (int c = 0; c <= outputsPerInput; c++)
                {
                    object cell = dgvTable.Rows[r].Cells[c].Value;
                    short val;
                    if (cell == null || !short.TryParse(cell.ToString().Trim(), out val))
                    {
                        dgvTable.CurrentCell = dgvTable.Rows[r].Cells[c];
                        MyMessageBox.Show("Each value must be a whole number from -32768 to 32767", MyMessageBox.Icons.CROSS, false);
                        return false;
                    }
                    result[IndexOf(r, c)] = val;
                }
            }
            table = result;
            return true;
        }

        private void LoadTableNames()
        {
            string[] names = null;
            cmbSavedTables.Items.Clear();
            if (DBMethods.GetLinTableNamesFromDB(ref names, isConductance))
            {
                cmbSavedTables.Items.AddRange(names);
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (cmbSavedTables.SelectedIndex == -1) return;

            short[] table = null;
            if (!DBMethods.GetLinTableFromDB(cmbSavedTables.SelectedItem.ToString(), ref table, isConductance) || table.Length != linData.Length)
            {
                MyMessageBox.Show("The table could not be read from the database", MyMessageBox.Icons.CROSS, false);
                return;
            }
            ShowTable(table);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtTableName.Text.Trim();
            if (name == "")
            {
                MyMessageBox.Show("Please enter a name for the table", MyMessageBox.Icons.CROSS, false);
                return;
            }

            short[] table = null;
            if (!ReadTable(ref table)) return;

            if (!DBMethods.WriteLinTableToDB(name, table, isConductance))
            {
                MyMessageBox.Show("The table could not be saved to the database", MyMessageBox.Icons.CROSS, false);
                return;
            }
            LoadTableNames();
            cmbSavedTables.SelectedItem = name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ReadTable(ref linData)) return;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
