namespace WorkBench.UserControls.Configurator.DataViewer
{
    partial class Legend_Shown_DITot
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
            this.pnlHideAll = new System.Windows.Forms.Panel();
            this.pnlShowAll = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlDI1 = new System.Windows.Forms.Panel();
            this.pnlDI2 = new System.Windows.Forms.Panel();
            this.pnlDI3 = new System.Windows.Forms.Panel();
            this.pnlDI4 = new System.Windows.Forms.Panel();
            this.pnlTot1 = new System.Windows.Forms.Panel();
            this.pnlTot2 = new System.Windows.Forms.Panel();
            this.pnlTot3 = new System.Windows.Forms.Panel();
            this.pnlTot4 = new System.Windows.Forms.Panel();
            this.pnlTot5 = new System.Windows.Forms.Panel();
            this.pnlTot6 = new System.Windows.Forms.Panel();
            this.pnlTot7 = new System.Windows.Forms.Panel();
            this.pnlTot8 = new System.Windows.Forms.Panel();
            this.pnlTot9 = new System.Windows.Forms.Panel();
            this.pnlTot10 = new System.Windows.Forms.Panel();
            this.lblDI1 = new System.Windows.Forms.Label();
            this.lblDI2 = new System.Windows.Forms.Label();
            this.lblDI3 = new System.Windows.Forms.Label();
            this.lblDI4 = new System.Windows.Forms.Label();
            this.lblTot1 = new System.Windows.Forms.Label();
            this.lblTot2 = new System.Windows.Forms.Label();
            this.lblTot3 = new System.Windows.Forms.Label();
            this.lblTot4 = new System.Windows.Forms.Label();
            this.lblTot5 = new System.Windows.Forms.Label();
            this.lblTot6 = new System.Windows.Forms.Label();
            this.lblTot7 = new System.Windows.Forms.Label();
            this.lblTot8 = new System.Windows.Forms.Label();
            this.lblTot9 = new System.Windows.Forms.Label();
            this.lblTot10 = new System.Windows.Forms.Label();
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
            // pnlDI1
            // 
            this.pnlDI1.Location = new System.Drawing.Point(10, 8);
            this.pnlDI1.Name = "pnlDI1";
            this.pnlDI1.Size = new System.Drawing.Size(20, 20);
            this.pnlDI1.TabIndex = 3;
            // 
            // lblDI1
            // 
            this.lblDI1.AutoSize = true;
            this.lblDI1.Location = new System.Drawing.Point(36, 12);
            this.lblDI1.Name = "lblDI1";
            this.lblDI1.Size = new System.Drawing.Size(35, 13);
            this.lblDI1.TabIndex = 4;
            this.lblDI1.Text = "-";
            // 
            // pnlDI2
            // 
            this.pnlDI2.Location = new System.Drawing.Point(10, 33);
            this.pnlDI2.Name = "pnlDI2";
            this.pnlDI2.Size = new System.Drawing.Size(20, 20);
            this.pnlDI2.TabIndex = 5;
            // 
            // lblDI2
            // 
            this.lblDI2.AutoSize = true;
            this.lblDI2.Location = new System.Drawing.Point(36, 37);
            this.lblDI2.Name = "lblDI2";
            this.lblDI2.Size = new System.Drawing.Size(35, 13);
            this.lblDI2.TabIndex = 6;
            this.lblDI2.Text = "-";
            // 
            // pnlDI3
            // 
            this.pnlDI3.Location = new System.Drawing.Point(10, 58);
            this.pnlDI3.Name = "pnlDI3";
            this.pnlDI3.Size = new System.Drawing.Size(20, 20);
            this.pnlDI3.TabIndex = 7;
            // 
            // lblDI3
            // 
            this.lblDI3.AutoSize = true;
            this.lblDI3.Location = new System.Drawing.Point(36, 62);
            this.lblDI3.Name = "lblDI3";
            this.lblDI3.Size = new System.Drawing.Size(35, 13);
            this.lblDI3.TabIndex = 8;
            this.lblDI3.Text = "-";
            // 
            // pnlDI4
            // 
            this.pnlDI4.Location = new System.Drawing.Point(10, 83);
            this.pnlDI4.Name = "pnlDI4";
            this.pnlDI4.Size = new System.Drawing.Size(20, 20);
            this.pnlDI4.TabIndex = 9;
            // 
            // lblDI4
            // 
            this.lblDI4.AutoSize = true;
            this.lblDI4.Location = new System.Drawing.Point(36, 87);
            this.lblDI4.Name = "lblDI4";
            this.lblDI4.Size = new System.Drawing.Size(35, 13);
            this.lblDI4.TabIndex = 10;
            this.lblDI4.Text = "-";
            // 
            // pnlTot1
            // 
            this.pnlTot1.Location = new System.Drawing.Point(10, 108);
            this.pnlTot1.Name = "pnlTot1";
            this.pnlTot1.Size = new System.Drawing.Size(20, 20);
            this.pnlTot1.TabIndex = 11;
            // 
            // lblTot1
            // 
            this.lblTot1.AutoSize = true;
            this.lblTot1.Location = new System.Drawing.Point(36, 112);
            this.lblTot1.Name = "lblTot1";
            this.lblTot1.Size = new System.Drawing.Size(35, 13);
            this.lblTot1.TabIndex = 12;
            this.lblTot1.Text = "-";
            // 
            // pnlTot2
            // 
            this.pnlTot2.Location = new System.Drawing.Point(180, 8);
            this.pnlTot2.Name = "pnlTot2";
            this.pnlTot2.Size = new System.Drawing.Size(20, 20);
            this.pnlTot2.TabIndex = 13;
            // 
            // lblTot2
            // 
            this.lblTot2.AutoSize = true;
            this.lblTot2.Location = new System.Drawing.Point(206, 12);
            this.lblTot2.Name = "lblTot2";
            this.lblTot2.Size = new System.Drawing.Size(35, 13);
            this.lblTot2.TabIndex = 14;
            this.lblTot2.Text = "-";
            // 
            // pnlTot3
            // 
            this.pnlTot3.Location = new System.Drawing.Point(180, 33);
            this.pnlTot3.Name = "pnlTot3";
            this.pnlTot3.Size = new System.Drawing.Size(20, 20);
            this.pnlTot3.TabIndex = 15;
            // 
            // lblTot3
            // 
            this.lblTot3.AutoSize = true;
            this.lblTot3.Location = new System.Drawing.Point(206, 37);
            this.lblTot3.Name = "lblTot3";
            this.lblTot3.Size = new System.Drawing.Size(35, 13);
            this.lblTot3.TabIndex = 16;
            this.lblTot3.Text = "-";
            // 
            // pnlTot4
            // 
            this.pnlTot4.Location = new System.Drawing.Point(180, 58);
            this.pnlTot4.Name = "pnlTot4";
            this.pnlTot4.Size = new System.Drawing.Size(20, 20);
            this.pnlTot4.TabIndex = 17;
            // 
            // lblTot4
            // 
            this.lblTot4.AutoSize = true;
            this.lblTot4.Location = new System.Drawing.Point(206, 62);
            this.lblTot4.Name = "lblTot4";
            this.lblTot4.Size = new System.Drawing.Size(35, 13);
            this.lblTot4.TabIndex = 18;
            this.lblTot4.Text = "-";
            // 
            // pnlTot5
            // 
            this.pnlTot5.Location = new System.Drawing.Point(180, 83);
            this.pnlTot5.Name = "pnlTot5";
            this.pnlTot5.Size = new System.Drawing.Size(20, 20);
            this.pnlTot5.TabIndex = 19;
            // 
            // lblTot5
            // 
            this.lblTot5.AutoSize = true;
            this.lblTot5.Location = new System.Drawing.Point(206, 87);
            this.lblTot5.Name = "lblTot5";
            this.lblTot5.Size = new System.Drawing.Size(35, 13);
            this.lblTot5.TabIndex = 20;
            this.lblTot5.Text = "-";
            // 
            // pnlTot6
            // 
            this.pnlTot6.Location = new System.Drawing.Point(180, 108);
            this.pnlTot6.Name = "pnlTot6";
            this.pnlTot6.Size = new System.Drawing.Size(20, 20);
            this.pnlTot6.TabIndex = 21;
            // 
            // lblTot6
            // 
            this.lblTot6.AutoSize = true;
            this.lblTot6.Location = new System.Drawing.Point(206, 112);
            this.lblTot6.Name = "lblTot6";
            this.lblTot6.Size = new System.Drawing.Size(35, 13);
            this.lblTot6.TabIndex = 22;
            this.lblTot6.Text = "-";
            // 
            // pnlTot7
            // 
            this.pnlTot7.Location = new System.Drawing.Point(350, 8);
            this.pnlTot7.Name = "pnlTot7";
            this.pnlTot7.Size = new System.Drawing.Size(20, 20);
            this.pnlTot7.TabIndex = 23;
            // 
            // lblTot7
            // 
            this.lblTot7.AutoSize = true;
            this.lblTot7.Location = new System.Drawing.Point(376, 12);
            this.lblTot7.Name = "lblTot7";
            this.lblTot7.Size = new System.Drawing.Size(35, 13);
            this.lblTot7.TabIndex = 24;
            this.lblTot7.Text = "-";
            // 
            // pnlTot8
            // 
            this.pnlTot8.Location = new System.Drawing.Point(350, 33);
            this.pnlTot8.Name = "pnlTot8";
            this.pnlTot8.Size = new System.Drawing.Size(20, 20);
            this.pnlTot8.TabIndex = 25;
            // 
            // lblTot8
            // 
            this.lblTot8.AutoSize = true;
            this.lblTot8.Location = new System.Drawing.Point(376, 37);
            this.lblTot8.Name = "lblTot8";
            this.lblTot8.Size = new System.Drawing.Size(35, 13);
            this.lblTot8.TabIndex = 26;
            this.lblTot8.Text = "-";
            // 
            // pnlTot9
            // 
            this.pnlTot9.Location = new System.Drawing.Point(350, 58);
            this.pnlTot9.Name = "pnlTot9";
            this.pnlTot9.Size = new System.Drawing.Size(20, 20);
            this.pnlTot9.TabIndex = 27;
            // 
            // lblTot9
            // 
            this.lblTot9.AutoSize = true;
            this.lblTot9.Location = new System.Drawing.Point(376, 62);
            this.lblTot9.Name = "lblTot9";
            this.lblTot9.Size = new System.Drawing.Size(35, 13);
            this.lblTot9.TabIndex = 28;
            this.lblTot9.Text = "-";
            // 
            // pnlTot10
            // 
            this.pnlTot10.Location = new System.Drawing.Point(350, 83);
            this.pnlTot10.Name = "pnlTot10";
            this.pnlTot10.Size = new System.Drawing.Size(20, 20);
            this.pnlTot10.TabIndex = 29;
            // 
            // lblTot10
            // 
            this.lblTot10.AutoSize = true;
            this.lblTot10.Location = new System.Drawing.Point(376, 87);
            this.lblTot10.Name = "lblTot10";
            this.lblTot10.Size = new System.Drawing.Size(35, 13);
            this.lblTot10.TabIndex = 30;
            this.lblTot10.Text = "-";
            // 
            // Legend_Shown_DITot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblDI1);
            this.Controls.Add(this.lblDI2);
            this.Controls.Add(this.lblDI3);
            this.Controls.Add(this.lblDI4);
            this.Controls.Add(this.lblTot1);
            this.Controls.Add(this.lblTot2);
            this.Controls.Add(this.lblTot3);
            this.Controls.Add(this.lblTot4);
            this.Controls.Add(this.lblTot5);
            this.Controls.Add(this.lblTot6);
            this.Controls.Add(this.lblTot7);
            this.Controls.Add(this.lblTot8);
            this.Controls.Add(this.lblTot9);
            this.Controls.Add(this.lblTot10);
            this.Controls.Add(this.pnlDI1);
            this.Controls.Add(this.pnlDI2);
            this.Controls.Add(this.pnlDI3);
            this.Controls.Add(this.pnlDI4);
            this.Controls.Add(this.pnlTot1);
            this.Controls.Add(this.pnlTot2);
            this.Controls.Add(this.pnlTot3);
            this.Controls.Add(this.pnlTot4);
            this.Controls.Add(this.pnlTot5);
            this.Controls.Add(this.pnlTot6);
            this.Controls.Add(this.pnlTot7);
            this.Controls.Add(this.pnlTot8);
            this.Controls.Add(this.pnlTot9);
            this.Controls.Add(this.pnlTot10);
            this.Controls.Add(this.panel1);
            this.Name = "Legend_Shown_DITot";
            this.Size = new System.Drawing.Size(800, 136);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Panel pnlHideAll;
        public System.Windows.Forms.Panel pnlShowAll;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel pnlDI1;
        public System.Windows.Forms.Panel pnlDI2;
        public System.Windows.Forms.Panel pnlDI3;
        public System.Windows.Forms.Panel pnlDI4;
        public System.Windows.Forms.Panel pnlTot1;
        public System.Windows.Forms.Panel pnlTot2;
        public System.Windows.Forms.Panel pnlTot3;
        public System.Windows.Forms.Panel pnlTot4;
        public System.Windows.Forms.Panel pnlTot5;
        public System.Windows.Forms.Panel pnlTot6;
        public System.Windows.Forms.Panel pnlTot7;
        public System.Windows.Forms.Panel pnlTot8;
        public System.Windows.Forms.Panel pnlTot9;
        public System.Windows.Forms.Panel pnlTot10;
        public System.Windows.Forms.Label lblDI1;
        public System.Windows.Forms.Label lblDI2;
        public System.Windows.Forms.Label lblDI3;
        public System.Windows.Forms.Label lblDI4;
        public System.Windows.Forms.Label lblTot1;
        public System.Windows.Forms.Label lblTot2;
        public System.Windows.Forms.Label lblTot3;
        public System.Windows.Forms.Label lblTot4;
        public System.Windows.Forms.Label lblTot5;
        public System.Windows.Forms.Label lblTot6;
        public System.Windows.Forms.Label lblTot7;
        public System.Windows.Forms.Label lblTot8;
        public System.Windows.Forms.Label lblTot9;
        public System.Windows.Forms.Label lblTot10;
    }
}
