namespace WorkBench.UserControls.Configurator.DataViewer
{
    partial class DistGraphUC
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
            this.pnlGraphPane = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlGraphPane
            // 
            this.pnlGraphPane.BackColor = System.Drawing.Color.White;
            this.pnlGraphPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGraphPane.Location = new System.Drawing.Point(0, 0);
            this.pnlGraphPane.Name = "pnlGraphPane";
            this.pnlGraphPane.Size = new System.Drawing.Size(800, 356);
            this.pnlGraphPane.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 356);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(800, 44);
            this.pnlButtons.TabIndex = 1;
            // 
            // DistGraphUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlGraphPane);
            this.Controls.Add(this.pnlButtons);
            this.Name = "DistGraphUC";
            this.Size = new System.Drawing.Size(800, 400);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnlGraphPane;
        private System.Windows.Forms.Panel pnlButtons;
    }
}
