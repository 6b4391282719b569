namespace WorkBench.UserControls.DataViewer
{
    partial class DataViewerUC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topNav = new WorkBench.UserControls.DataViewer.DataViewer_TopNav();
            this.pnlGraphArea = new System.Windows.Forms.Panel();
            this.pnlDataSources = new System.Windows.Forms.Panel();
            this.lblSources = new System.Windows.Forms.Label();
            this.lstSources = new System.Windows.Forms.ListBox();
            this.btnLoadSource = new System.Windows.Forms.Button();
            this.btnDeleteSource = new System.Windows.Forms.Button();
            this.btnCloseSources = new System.Windows.Forms.Button();
            this.btnImportCard = new System.Windows.Forms.Button();
            this.btnClearSource = new System.Windows.Forms.Button();
            this.txtSourceName = new System.Windows.Forms.TextBox();
            this.btnRenameSource = new System.Windows.Forms.Button();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.lblSettings = new System.Windows.Forms.Label();
            this.lblGraph = new System.Windows.Forms.Label();
            this.cboGraph = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblX = new System.Windows.Forms.Label();
            this.txtX = new System.Windows.Forms.TextBox();
            this.lblY = new System.Windows.Forms.Label();
            this.txtY = new System.Windows.Forms.TextBox();
            this.chkAutoScroll = new System.Windows.Forms.CheckBox();
            this.numAutoScroll = new System.Windows.Forms.NumericUpDown();
            this.chkLineBreak = new System.Windows.Forms.CheckBox();
            this.numLineBreak = new System.Windows.Forms.NumericUpDown();
            this.chkExcludeUnder = new System.Windows.Forms.CheckBox();
            this.numExcludeUnder = new System.Windows.Forms.NumericUpDown();
            this.chkExcludeOver = new System.Windows.Forms.CheckBox();
            this.numExcludeOver = new System.Windows.Forms.NumericUpDown();
            this.chkRange = new System.Windows.Forms.CheckBox();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.btnCloseSettings = new System.Windows.Forms.Button();
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            this.pnlDataSources.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoScroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLineBreak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExcludeUnder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExcludeOver)).BeginInit();
            this.SuspendLayout();
            // 
            // topNav
            // 
            this.topNav.Dock = System.Windows.Forms.DockStyle.Top;
            this.topNav.Location = new System.Drawing.Point(0, 0);
            this.topNav.Name = "topNav";
            this.topNav.Size = new System.Drawing.Size(900, 40);
            this.topNav.TabIndex = 0;
            // 
            // pnlGraphArea
            // 
            this.pnlGraphArea.BackColor = System.Drawing.Color.White;
            this.pnlGraphArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGraphArea.Location = new System.Drawing.Point(0, 40);
            this.pnlGraphArea.Name = "pnlGraphArea";
            this.pnlGraphArea.Size = new System.Drawing.Size(900, 460);
            this.pnlGraphArea.TabIndex = 1;
            // 
            // pnlDataSources
            // 
            this.pnlDataSources.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.pnlDataSources.Controls.Add(this.lblSources);
            this.pnlDataSources.Controls.Add(this.lstSources);
            this.pnlDataSources.Controls.Add(this.btnLoadSource);
            this.pnlDataSources.Controls.Add(this.btnDeleteSource);
            this.pnlDataSources.Controls.Add(this.btnCloseSources);
            this.pnlDataSources.Controls.Add(this.btnImportCard);
            this.pnlDataSources.Controls.Add(this.btnClearSource);
            this.pnlDataSources.Controls.Add(this.txtSourceName);
            this.pnlDataSources.Controls.Add(this.btnRenameSource);
            this.pnlDataSources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataSources.Location = new System.Drawing.Point(0, 40);
            this.pnlDataSources.Name = "pnlDataSources";
            this.pnlDataSources.Size = new System.Drawing.Size(900, 460);
            this.pnlDataSources.TabIndex = 2;
            this.pnlDataSources.Visible = false;
            // 
            // lblSources
            // 
            this.lblSources.AutoSize = true;
            this.lblSources.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblSources.Location = new System.Drawing.Point(20, 15);
            this.lblSources.Name = "lblSources";
            this.lblSources.Size = new System.Drawing.Size(100, 20);
            this.lblSources.TabIndex = 0;
            this.lblSources.Text = "Data Sources";
            // 
            // lstSources
            // 
            this.lstSources.Location = new System.Drawing.Point(20, 45);
            this.lstSources.Name = "lstSources";
            this.lstSources.Size = new System.Drawing.Size(500, 290);
            this.lstSources.TabIndex = 1;
            // 
            // btnLoadSource
            // 
            this.btnLoadSource.Location = new System.Drawing.Point(540, 45);
            this.btnLoadSource.Name = "btnLoadSource";
            this.btnLoadSource.Size = new System.Drawing.Size(100, 26);
            this.btnLoadSource.TabIndex = 2;
            this.btnLoadSource.Text = "Load";
            this.btnLoadSource.UseVisualStyleBackColor = true;
            this.btnLoadSource.Click += new System.EventHandler(this.btnLoadSource_Click);
            // 
            // btnDeleteSource
            // 
            this.btnDeleteSource.Location = new System.Drawing.Point(540, 80);
            this.btnDeleteSource.Name = "btnDeleteSource";
            this.btnDeleteSource.Size = new System.Drawing.Size(100, 26);
            this.btnDeleteSource.TabIndex = 3;
            this.btnDeleteSource.Text = "Delete";
            this.btnDeleteSource.UseVisualStyleBackColor = true;
            this.btnDeleteSource.Click += new System.EventHandler(this.btnDeleteSource_Click);
            // 
            // btnCloseSources
            // 
            this.btnCloseSources.Location = new System.Drawing.Point(540, 115);
            this.btnCloseSources.Name = "btnCloseSources";
            this.btnCloseSources.Size = new System.Drawing.Size(100, 26);
            this.btnCloseSources.TabIndex = 4;
            this.btnCloseSources.Text = "Close";
            this.btnCloseSources.UseVisualStyleBackColor = true;
            this.btnCloseSources.Click += new System.EventHandler(this.btnCloseSources_Click);
            // 
            // btnImportCard
            // 
            this.btnImportCard.Location = new System.Drawing.Point(540, 160);
            this.btnImportCard.Name = "btnImportCard";
            this.btnImportCard.Size = new System.Drawing.Size(100, 26);
            this.btnImportCard.TabIndex = 5;
            this.btnImportCard.Text = "Import card...";
            this.btnImportCard.UseVisualStyleBackColor = true;
            this.btnImportCard.Click += new System.EventHandler(this.btnImportCard_Click);
            // 
            // btnClearSource
            // 
            this.btnClearSource.Location = new System.Drawing.Point(650, 80);
            this.btnClearSource.Name = "btnClearSource";
            this.btnClearSource.Size = new System.Drawing.Size(100, 26);
            this.btnClearSource.TabIndex = 6;
            this.btnClearSource.Text = "Clear data";
            this.btnClearSource.UseVisualStyleBackColor = true;
            this.btnClearSource.Click += new System.EventHandler(this.btnClearSource_Click);
            // 
            // txtSourceName
            // 
            this.txtSourceName.Location = new System.Drawing.Point(540, 205);
            this.txtSourceName.Name = "txtSourceName";
            this.txtSourceName.Size = new System.Drawing.Size(100, 20);
            this.txtSourceName.TabIndex = 7;
            // 
            // btnRenameSource
            // 
            this.btnRenameSource.Location = new System.Drawing.Point(650, 202);
            this.btnRenameSource.Name = "btnRenameSource";
            this.btnRenameSource.Size = new System.Drawing.Size(100, 26);
            this.btnRenameSource.TabIndex = 8;
            this.btnRenameSource.Text = "Rename";
            this.btnRenameSource.UseVisualStyleBackColor = true;
            this.btnRenameSource.Click += new System.EventHandler(this.btnRenameSource_Click);
            // 
            // pnlSettings
            // 
            this.pnlSettings.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.pnlSettings.Controls.Add(this.lblSettings);
            this.pnlSettings.Controls.Add(this.lblGraph);
            this.pnlSettings.Controls.Add(this.cboGraph);
            this.pnlSettings.Controls.Add(this.lblTitle);
            this.pnlSettings.Controls.Add(this.txtTitle);
            this.pnlSettings.Controls.Add(this.lblX);
            this.pnlSettings.Controls.Add(this.txtX);
            this.pnlSettings.Controls.Add(this.lblY);
            this.pnlSettings.Controls.Add(this.txtY);
            this.pnlSettings.Controls.Add(this.chkAutoScroll);
            this.pnlSettings.Controls.Add(this.numAutoScroll);
            this.pnlSettings.Controls.Add(this.chkLineBreak);
            this.pnlSettings.Controls.Add(this.numLineBreak);
            this.pnlSettings.Controls.Add(this.chkExcludeUnder);
            this.pnlSettings.Controls.Add(this.numExcludeUnder);
            this.pnlSettings.Controls.Add(this.chkExcludeOver);
            this.pnlSettings.Controls.Add(this.numExcludeOver);
            this.pnlSettings.Controls.Add(this.chkRange);
            this.pnlSettings.Controls.Add(this.dtpFrom);
            this.pnlSettings.Controls.Add(this.dtpTo);
            this.pnlSettings.Controls.Add(this.btnSaveSettings);
            this.pnlSettings.Controls.Add(this.btnCloseSettings);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettings.Location = new System.Drawing.Point(0, 40);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(900, 460);
            this.pnlSettings.TabIndex = 3;
            this.pnlSettings.Visible = false;
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSize = true;
            this.lblSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblSettings.Location = new System.Drawing.Point(20, 15);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(100, 20);
            this.lblSettings.TabIndex = 0;
            this.lblSettings.Text = "Settings";
            // 
            // lblGraph
            // 
            this.lblGraph.AutoSize = true;
            this.lblGraph.Location = new System.Drawing.Point(20, 50);
            this.lblGraph.Name = "lblGraph";
            this.lblGraph.Size = new System.Drawing.Size(120, 13);
            this.lblGraph.TabIndex = 1;
            this.lblGraph.Text = "Graph";
            // 
            // cboGraph
            // 
            this.cboGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGraph.Location = new System.Drawing.Point(150, 47);
            this.cboGraph.Name = "cboGraph";
            this.cboGraph.Size = new System.Drawing.Size(300, 21);
            this.cboGraph.TabIndex = 2;
            this.cboGraph.SelectedIndexChanged += new System.EventHandler(this.cboGraph_SelectedIndexChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(20, 80);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(120, 13);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "Title";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(150, 77);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(300, 20);
            this.txtTitle.TabIndex = 4;
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(20, 110);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(120, 13);
            this.lblX.TabIndex = 5;
            this.lblX.Text = "X axis";
            // 
            // txtX
            // 
            this.txtX.Location = new System.Drawing.Point(150, 107);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(300, 20);
            this.txtX.TabIndex = 6;
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(20, 140);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(120, 13);
            this.lblY.TabIndex = 7;
            this.lblY.Text = "Y axis";
            // 
            // txtY
            // 
            this.txtY.Location = new System.Drawing.Point(150, 137);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(300, 20);
            this.txtY.TabIndex = 8;
            // 
            // chkAutoScroll
            // 
            this.chkAutoScroll.Location = new System.Drawing.Point(20, 180);
            this.chkAutoScroll.Name = "chkAutoScroll";
            this.chkAutoScroll.Size = new System.Drawing.Size(180, 20);
            this.chkAutoScroll.TabIndex = 9;
            this.chkAutoScroll.Text = "Auto-scroll (seconds)";
            this.chkAutoScroll.UseVisualStyleBackColor = true;
            // 
            // numAutoScroll
            // 
            this.numAutoScroll.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numAutoScroll.Location = new System.Drawing.Point(210, 179);
            this.numAutoScroll.Name = "numAutoScroll";
            this.numAutoScroll.Size = new System.Drawing.Size(100, 20);
            this.numAutoScroll.TabIndex = 10;
            // 
            // chkLineBreak
            // 
            this.chkLineBreak.Location = new System.Drawing.Point(20, 210);
            this.chkLineBreak.Name = "chkLineBreak";
            this.chkLineBreak.Size = new System.Drawing.Size(180, 20);
            this.chkLineBreak.TabIndex = 11;
            this.chkLineBreak.Text = "Line break (minutes)";
            this.chkLineBreak.UseVisualStyleBackColor = true;
            // 
            // numLineBreak
            // 
            this.numLineBreak.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numLineBreak.Location = new System.Drawing.Point(210, 209);
            this.numLineBreak.Name = "numLineBreak";
            this.numLineBreak.Size = new System.Drawing.Size(100, 20);
            this.numLineBreak.TabIndex = 12;
            // 
            // chkExcludeUnder
            // 
            this.chkExcludeUnder.Location = new System.Drawing.Point(20, 240);
            this.chkExcludeUnder.Name = "chkExcludeUnder";
            this.chkExcludeUnder.Size = new System.Drawing.Size(180, 20);
            this.chkExcludeUnder.TabIndex = 13;
            this.chkExcludeUnder.Text = "Exclude values under";
            this.chkExcludeUnder.UseVisualStyleBackColor = true;
            // 
            // numExcludeUnder
            // 
            this.numExcludeUnder.DecimalPlaces = 2;
            this.numExcludeUnder.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numExcludeUnder.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numExcludeUnder.Location = new System.Drawing.Point(210, 239);
            this.numExcludeUnder.Name = "numExcludeUnder";
            this.numExcludeUnder.Size = new System.Drawing.Size(100, 20);
            this.numExcludeUnder.TabIndex = 14;
            // 
            // chkExcludeOver
            // 
            this.chkExcludeOver.Location = new System.Drawing.Point(20, 270);
            this.chkExcludeOver.Name = "chkExcludeOver";
            this.chkExcludeOver.Size = new System.Drawing.Size(180, 20);
            this.chkExcludeOver.TabIndex = 15;
            this.chkExcludeOver.Text = "Exclude values over";
            this.chkExcludeOver.UseVisualStyleBackColor = true;
            // 
            // numExcludeOver
            // 
            this.numExcludeOver.DecimalPlaces = 2;
            this.numExcludeOver.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numExcludeOver.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numExcludeOver.Location = new System.Drawing.Point(210, 269);
            this.numExcludeOver.Name = "numExcludeOver";
            this.numExcludeOver.Size = new System.Drawing.Size(100, 20);
            this.numExcludeOver.TabIndex = 16;
            // 
            // chkRange
            // 
            this.chkRange.Location = new System.Drawing.Point(20, 300);
            this.chkRange.Name = "chkRange";
            this.chkRange.Size = new System.Drawing.Size(180, 20);
            this.chkRange.TabIndex = 17;
            this.chkRange.Text = "Date range from / to";
            this.chkRange.UseVisualStyleBackColor = true;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(210, 299);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(160, 20);
            this.dtpFrom.TabIndex = 18;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(380, 299);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(160, 20);
            this.dtpTo.TabIndex = 19;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(540, 45);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(100, 26);
            this.btnSaveSettings.TabIndex = 20;
            this.btnSaveSettings.Text = "Save";
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // btnCloseSettings
            // 
            this.btnCloseSettings.Location = new System.Drawing.Point(540, 80);
            this.btnCloseSettings.Name = "btnCloseSettings";
            this.btnCloseSettings.Size = new System.Drawing.Size(100, 26);
            this.btnCloseSettings.TabIndex = 21;
            this.btnCloseSettings.Text = "Close";
            this.btnCloseSettings.UseVisualStyleBackColor = true;
            this.btnCloseSettings.Click += new System.EventHandler(this.btnCloseSettings_Click);
            // 
            // timerPoll
            // 
            this.timerPoll.Interval = 10000;
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            // 
            // DataViewerUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlDataSources);
            this.Controls.Add(this.pnlGraphArea);
            this.Controls.Add(this.topNav);
            this.Name = "DataViewerUC";
            this.Size = new System.Drawing.Size(900, 500);
            this.pnlDataSources.ResumeLayout(false);
            this.pnlDataSources.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoScroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLineBreak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExcludeUnder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExcludeOver)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WorkBench.UserControls.DataViewer.DataViewer_TopNav topNav;
        private System.Windows.Forms.Panel pnlGraphArea;
        private System.Windows.Forms.Panel pnlDataSources;
        private System.Windows.Forms.Label lblSources;
        private System.Windows.Forms.ListBox lstSources;
        private System.Windows.Forms.Button btnLoadSource;
        private System.Windows.Forms.Button btnDeleteSource;
        private System.Windows.Forms.Button btnCloseSources;
        private System.Windows.Forms.Button btnImportCard;
        private System.Windows.Forms.Button btnClearSource;
        private System.Windows.Forms.TextBox txtSourceName;
        private System.Windows.Forms.Button btnRenameSource;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Label lblSettings;
        private System.Windows.Forms.Label lblGraph;
        private System.Windows.Forms.ComboBox cboGraph;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.CheckBox chkAutoScroll;
        private System.Windows.Forms.NumericUpDown numAutoScroll;
        private System.Windows.Forms.CheckBox chkLineBreak;
        private System.Windows.Forms.NumericUpDown numLineBreak;
        private System.Windows.Forms.CheckBox chkExcludeUnder;
        private System.Windows.Forms.NumericUpDown numExcludeUnder;
        private System.Windows.Forms.CheckBox chkExcludeOver;
        private System.Windows.Forms.NumericUpDown numExcludeOver;
        private System.Windows.Forms.CheckBox chkRange;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button btnSaveSettings;
        private System.Windows.Forms.Button btnCloseSettings;
        private System.Windows.Forms.Timer timerPoll;
    }
}
