namespace WorkBench.Forms
{
    partial class UpdatingPlugins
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

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.lblNote = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Franklin Gothic Book", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTitle.Text = "Updating plugin";
            this.lblTitle.Name = "lblTitle";
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(14, 38);
            this.lblFile.Size = new System.Drawing.Size(330, 13);
            this.lblFile.Text = "";
            this.lblFile.Name = "lblFile";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(14, 62);
            this.pbProgress.Size = new System.Drawing.Size(330, 20);
            this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbProgress.MarqueeAnimationSpeed = 30;
            this.pbProgress.Name = "pbProgress";
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(14, 92);
            this.lblNote.Size = new System.Drawing.Size(330, 13);
            this.lblNote.Text = "Please wait. Do not disconnect the device.";
            this.lblNote.Name = "lblNote";
            // 
            // UpdatingPlugins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.lblNote);
            this.Name = "UpdatingPlugins";
            this.ClientSize = new System.Drawing.Size(360, 120);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Updating Plugin";
            this.Shown += new System.EventHandler(this.UpdatingPlugins_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdatingPlugins_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Label lblNote;
    }
}
