namespace WorkBench.UserControls.Configurator.DataViewer
{
    partial class Legend_Shown_Dev
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHideAll = new System.Windows.Forms.Panel();
            this.pnlShowAll = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlDev1 = new System.Windows.Forms.Panel();
            this.lblDev1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHideAll
            // 
            this.pnlHideAll.Location = new System.Drawing.Point(8, 39);
            this.pnlHideAll.Name = "pnlHideAll";
            this.pnlHideAll.Size = new System.Drawing.Size(87, 23);
            this.pnlHideAll.TabIndex = 0;
            // 
            // pnlShowAll
            // 
            this.pnlShowAll.Location = new System.Drawing.Point(8, 10);
            this.pnlShowAll.Name = "pnlShowAll";
            this.pnlShowAll.Size = new System.Drawing.Size(87, 23);
            this.pnlShowAll.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pnlShowAll);
            this.panel1.Controls.Add(this.pnlHideAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(696, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(104, 136);
            this.panel1.TabIndex = 2;
            // 
            // pnlDev1
            // 
            this.pnlDev1.Location = new System.Drawing.Point(15, 17);
            this.pnlDev1.Name = "pnlDev1";
            this.pnlDev1.Size = new System.Drawing.Size(36, 38);
            this.pnlDev1.TabIndex = 3;
            // 
            // lblDev1
            // 
            this.lblDev1.AutoSize = true;
            this.lblDev1.Location = new System.Drawing.Point(68, 31);
            this.lblDev1.Name = "lblDev1";
            this.lblDev1.Size = new System.Drawing.Size(35, 13);
            this.lblDev1.TabIndex = 4;
            this.lblDev1.Text = "label2";
            // 
            // Legend_Shown_Dev
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblDev1);
            this.Controls.Add(this.pnlDev1);
            this.Controls.Add(this.panel1);
            this.Name = "Legend_Shown_Dev";
            this.Size = new System.Drawing.Size(800, 136);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Panel pnlHideAll;
        public System.Windows.Forms.Panel pnlShowAll;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel pnlDev1;
        public System.Windows.Forms.Label lblDev1;
    }
}
