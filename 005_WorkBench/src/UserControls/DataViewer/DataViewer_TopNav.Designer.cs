namespace WorkBench.UserControls.DataViewer
{
    partial class DataViewer_TopNav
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
            this.btnChannels = new System.Windows.Forms.Button();
            this.btnDITot = new System.Windows.Forms.Button();
            this.btnAux = new System.Windows.Forms.Button();
            this.btnMain = new System.Windows.Forms.Button();
            this.btnTiled = new System.Windows.Forms.Button();
            this.btnDist = new System.Windows.Forms.Button();
            this.btnList = new System.Windows.Forms.Button();
            this.btnDataSource = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnChannels
            // 
            this.btnChannels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChannels.Location = new System.Drawing.Point(10, 7);
            this.btnChannels.Name = "btnChannels";
            this.btnChannels.Size = new System.Drawing.Size(90, 26);
            this.btnChannels.TabIndex = 0;
            this.btnChannels.Text = "Channels";
            this.btnChannels.UseVisualStyleBackColor = true;
            // 
            // btnDITot
            // 
            this.btnDITot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDITot.Location = new System.Drawing.Point(105, 7);
            this.btnDITot.Name = "btnDITot";
            this.btnDITot.Size = new System.Drawing.Size(110, 26);
            this.btnDITot.TabIndex = 1;
            this.btnDITot.Text = "DI / Totalizers";
            this.btnDITot.UseVisualStyleBackColor = true;
            // 
            // btnAux
            // 
            this.btnAux.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAux.Location = new System.Drawing.Point(220, 7);
            this.btnAux.Name = "btnAux";
            this.btnAux.Size = new System.Drawing.Size(90, 26);
            this.btnAux.TabIndex = 2;
            this.btnAux.Text = "Auxiliary";
            this.btnAux.UseVisualStyleBackColor = true;
            // 
            // btnMain
            // 
            this.btnMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMain.Location = new System.Drawing.Point(340, 7);
            this.btnMain.Name = "btnMain";
            this.btnMain.Size = new System.Drawing.Size(100, 26);
            this.btnMain.TabIndex = 3;
            this.btnMain.Text = "Master Graph";
            this.btnMain.UseVisualStyleBackColor = true;
            // 
            // btnTiled
            // 
            this.btnTiled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiled.Location = new System.Drawing.Point(445, 7);
            this.btnTiled.Name = "btnTiled";
            this.btnTiled.Size = new System.Drawing.Size(100, 26);
            this.btnTiled.TabIndex = 4;
            this.btnTiled.Text = "Tiled Graphs";
            this.btnTiled.UseVisualStyleBackColor = true;
            // 
            // btnDist
            // 
            this.btnDist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDist.Location = new System.Drawing.Point(550, 7);
            this.btnDist.Name = "btnDist";
            this.btnDist.Size = new System.Drawing.Size(100, 26);
            this.btnDist.TabIndex = 5;
            this.btnDist.Text = "Distribution";
            this.btnDist.UseVisualStyleBackColor = true;
            // 
            // btnList
            // 
            this.btnList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnList.Location = new System.Drawing.Point(655, 7);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(80, 26);
            this.btnList.TabIndex = 6;
            this.btnList.Text = "Table";
            this.btnList.UseVisualStyleBackColor = true;
            // 
            // btnDataSource
            // 
            this.btnDataSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataSource.Location = new System.Drawing.Point(760, 7);
            this.btnDataSource.Name = "btnDataSource";
            this.btnDataSource.Size = new System.Drawing.Size(100, 26);
            this.btnDataSource.TabIndex = 7;
            this.btnDataSource.Text = "Data Source";
            this.btnDataSource.UseVisualStyleBackColor = true;
            // 
            // btnSettings
            // 
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Location = new System.Drawing.Point(865, 7);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(80, 26);
            this.btnSettings.TabIndex = 8;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(950, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 26);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // DataViewer_TopNav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnChannels);
            this.Controls.Add(this.btnDITot);
            this.Controls.Add(this.btnAux);
            this.Controls.Add(this.btnMain);
            this.Controls.Add(this.btnTiled);
            this.Controls.Add(this.btnDist);
            this.Controls.Add(this.btnList);
            this.Controls.Add(this.btnDataSource);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnPrint);
            this.Name = "DataViewer_TopNav";
            this.Size = new System.Drawing.Size(1020, 40);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button btnChannels;
        public System.Windows.Forms.Button btnDITot;
        public System.Windows.Forms.Button btnAux;
        public System.Windows.Forms.Button btnMain;
        public System.Windows.Forms.Button btnTiled;
        public System.Windows.Forms.Button btnDist;
        public System.Windows.Forms.Button btnList;
        public System.Windows.Forms.Button btnDataSource;
        public System.Windows.Forms.Button btnSettings;
        public System.Windows.Forms.Button btnPrint;
    }
}
