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
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            this.pnlDataSources.SuspendLayout();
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
            this.Controls.Add(this.pnlDataSources);
            this.Controls.Add(this.pnlGraphArea);
            this.Controls.Add(this.topNav);
            this.Name = "DataViewerUC";
            this.Size = new System.Drawing.Size(900, 500);
            this.pnlDataSources.ResumeLayout(false);
            this.pnlDataSources.PerformLayout();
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
        private System.Windows.Forms.Timer timerPoll;
    }
}
