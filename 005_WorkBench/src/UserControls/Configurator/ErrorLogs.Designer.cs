namespace WorkBench.UserControls.Configurator
{
    partial class ErrorLogs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lvErrors = new System.Windows.Forms.ListView();
            this.colTimestamp = new System.Windows.Forms.ColumnHeader();
            this.colErrorCode = new System.Windows.Forms.ColumnHeader();
            this.lblNoErrors = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvErrors
            // 
            this.lvErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colTimestamp, this.colErrorCode });
            this.lvErrors.FullRowSelect = true;
            this.lvErrors.GridLines = true;
            this.lvErrors.Location = new System.Drawing.Point(12, 12);
            this.lvErrors.Name = "lvErrors";
            this.lvErrors.Size = new System.Drawing.Size(300, 220);
            this.lvErrors.TabIndex = 0;
            this.lvErrors.UseCompatibleStateImageBehavior = false;
            this.lvErrors.View = System.Windows.Forms.View.Details;
            // 
            // colTimestamp
            // 
            this.colTimestamp.Text = "Time";
            this.colTimestamp.Width = 180;
            // 
            // colErrorCode
            // 
            this.colErrorCode.Text = "Error code";
            this.colErrorCode.Width = 100;
            // 
            // lblNoErrors
            // 
            this.lblNoErrors.AutoSize = true;
            this.lblNoErrors.Location = new System.Drawing.Point(12, 243);
            this.lblNoErrors.Name = "lblNoErrors";
            this.lblNoErrors.Size = new System.Drawing.Size(120, 13);
            this.lblNoErrors.TabIndex = 1;
            this.lblNoErrors.Text = "No errors have been logged";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(237, 238);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ErrorLogs
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(324, 272);
            this.Controls.Add(this.lvErrors);
            this.Controls.Add(this.lblNoErrors);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorLogs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Error Log";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView lvErrors;
        private System.Windows.Forms.ColumnHeader colTimestamp;
        private System.Windows.Forms.ColumnHeader colErrorCode;
        private System.Windows.Forms.Label lblNoErrors;
        private System.Windows.Forms.Button btnClose;
    }
}
