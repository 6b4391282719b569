/*
 * Modal form that lets the user pick an installed printer and an orientation, then choose Print,
 * Print Preview or Cancel. The constructor fills the printer list and preselects the given
 * default. Print and Print Preview copy the current choices into the public fields through
 * SaveSelections before closing, while Cancel closes without saving. Callers read thisSelection,
 * thisOrientation and thisPrinter after the form closes, because the buttons set no DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace WorkBench
{
	public class PrintDialog: Form
	{
        public enum selection
        {
            PRINT = 0,
            PRINT_PREVIEW,
            CANCEL
        };

        public enum orientation
        {
            PORTRAIT = 0,
            LANDSCAPE,
            NULL
        };

        /// <summary>
        /// Stays CANCEL unless Print or Print Preview is clicked, so closing from the title bar
        /// also reads as cancel; in that case orientation stays NULL and the printer stays empty.
        /// </summary>
        public selection thisSelection = selection.CANCEL;
        public orientation thisOrientation = orientation.NULL;
        public string thisPrinter = "";

        private System.Windows.Forms.ComboBox cmbPrinters;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radLandscape;
        private System.Windows.Forms.RadioButton radPortrait;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrintPreview;
        private System.Windows.Forms.Button btnPrint;
        private IContainer components = null;

        public PrintDialog(string defPrinter)
        {
            this.InitializeComponent();

            // Populate printer list
            for(int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                string p = PrinterSettings.InstalledPrinters[i];
                this.cmbPrinters.Items.Add(p);
                // Items are added in enumeration order, so i is also the combo index; if no name
                // matches defPrinter, nothing is selected.
                if(p == defPrinter) this.cmbPrinters.SelectedIndex = i;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.thisSelection = selection.CANCEL;
            this.Close();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            this.thisSelection = selection.PRINT_PREVIEW;
            this.SaveSelections();
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.thisSelection = selection.PRINT;
            this.SaveSelections();
            this.Close();
        }

        private void SaveSelections()
        {
            this.thisOrientation = this.radPortrait.Checked ? 
                orientation.PORTRAIT : orientation.LANDSCAPE;
            // An unchecked Portrait means Landscape, the designer default; with no printer
            // selected, thisPrinter is set to an empty string.
            this.thisPrinter = this.cmbPrinters.SelectedItem != null ? this.cmbPrinters.SelectedItem.ToString() : "";
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbPrinters = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radLandscape = new System.Windows.Forms.RadioButton();
            this.radPortrait = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrintPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbPrinters
            // 
            this.cmbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinters.FormattingEnabled = true;
            this.cmbPrinters.Location = new System.Drawing.Point(59, 12);
            this.cmbPrinters.Name = "cmbPrinters";
            this.cmbPrinters.Size = new System.Drawing.Size(206, 21);
            this.cmbPrinters.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Printer:";
            // 
            // radLandscape
            // 
            this.radLandscape.AutoSize = true;
            this.radLandscape.Checked = true;
            this.radLandscape.Location = new System.Drawing.Point(25, 19);
            this.radLandscape.Name = "radLandscape";
            this.radLandscape.Size = new System.Drawing.Size(78, 17);
            this.radLandscape.TabIndex = 3;
            this.radLandscape.TabStop = true;
            this.radLandscape.Text = "Landscape";
            this.radLandscape.UseVisualStyleBackColor = true;
            // 
            // radPortrait
            // 
            this.radPortrait.AutoSize = true;
            this.radPortrait.Location = new System.Drawing.Point(128, 19);
            this.radPortrait.Name = "radPortrait";
            this.radPortrait.Size = new System.Drawing.Size(58, 17);
            this.radPortrait.TabIndex = 2;
            this.radPortrait.Text = "Portrait";
            this.radPortrait.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radPortrait);
            this.groupBox1.Controls.Add(this.radLandscape);
            this.groupBox1.Location = new System.Drawing.Point(12, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(253, 46);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Orientation";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(210, 93);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Location = new System.Drawing.Point(116, 93);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(77, 23);
            this.btnPrintPreview.TabIndex = 6;
            this.btnPrintPreview.Text = "Print Preview";
            this.btnPrintPreview.UseVisualStyleBackColor = true;
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(65, 93);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(45, 23);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // PrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 126);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPrintPreview);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPrinters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(290, 165);
            this.MinimumSize = new System.Drawing.Size(290, 165);
            this.Name = "PrintDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Settings";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
