namespace WorkBench.UserControls.Configurator.DataViewer
{
    partial class Legend_Hidden_DITot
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
            this.SuspendLayout();
            // 
            // pnlDI1
            // 
            this.pnlDI1.Location = new System.Drawing.Point(10, 9);
            this.pnlDI1.Name = "pnlDI1";
            this.pnlDI1.Size = new System.Drawing.Size(26, 26);
            this.pnlDI1.TabIndex = 0;
            // 
            // pnlDI2
            // 
            this.pnlDI2.Location = new System.Drawing.Point(39, 9);
            this.pnlDI2.Name = "pnlDI2";
            this.pnlDI2.Size = new System.Drawing.Size(26, 26);
            this.pnlDI2.TabIndex = 1;
            // 
            // pnlDI3
            // 
            this.pnlDI3.Location = new System.Drawing.Point(68, 9);
            this.pnlDI3.Name = "pnlDI3";
            this.pnlDI3.Size = new System.Drawing.Size(26, 26);
            this.pnlDI3.TabIndex = 2;
            // 
            // pnlDI4
            // 
            this.pnlDI4.Location = new System.Drawing.Point(97, 9);
            this.pnlDI4.Name = "pnlDI4";
            this.pnlDI4.Size = new System.Drawing.Size(26, 26);
            this.pnlDI4.TabIndex = 3;
            // 
            // pnlTot1
            // 
            this.pnlTot1.Location = new System.Drawing.Point(126, 9);
            this.pnlTot1.Name = "pnlTot1";
            this.pnlTot1.Size = new System.Drawing.Size(26, 26);
            this.pnlTot1.TabIndex = 4;
            // 
            // pnlTot2
            // 
            this.pnlTot2.Location = new System.Drawing.Point(155, 9);
            this.pnlTot2.Name = "pnlTot2";
            this.pnlTot2.Size = new System.Drawing.Size(26, 26);
            this.pnlTot2.TabIndex = 5;
            // 
            // pnlTot3
            // 
            this.pnlTot3.Location = new System.Drawing.Point(184, 9);
            this.pnlTot3.Name = "pnlTot3";
            this.pnlTot3.Size = new System.Drawing.Size(26, 26);
            this.pnlTot3.TabIndex = 6;
            // 
            // pnlTot4
            // 
            this.pnlTot4.Location = new System.Drawing.Point(213, 9);
            this.pnlTot4.Name = "pnlTot4";
            this.pnlTot4.Size = new System.Drawing.Size(26, 26);
            this.pnlTot4.TabIndex = 7;
            // 
            // pnlTot5
            // 
            this.pnlTot5.Location = new System.Drawing.Point(242, 9);
            this.pnlTot5.Name = "pnlTot5";
            this.pnlTot5.Size = new System.Drawing.Size(26, 26);
            this.pnlTot5.TabIndex = 8;
            // 
            // pnlTot6
            // 
            this.pnlTot6.Location = new System.Drawing.Point(271, 9);
            this.pnlTot6.Name = "pnlTot6";
            this.pnlTot6.Size = new System.Drawing.Size(26, 26);
            this.pnlTot6.TabIndex = 9;
            // 
            // pnlTot7
            // 
            this.pnlTot7.Location = new System.Drawing.Point(300, 9);
            this.pnlTot7.Name = "pnlTot7";
            this.pnlTot7.Size = new System.Drawing.Size(26, 26);
            this.pnlTot7.TabIndex = 10;
            // 
            // pnlTot8
            // 
            this.pnlTot8.Location = new System.Drawing.Point(329, 9);
            this.pnlTot8.Name = "pnlTot8";
            this.pnlTot8.Size = new System.Drawing.Size(26, 26);
            this.pnlTot8.TabIndex = 11;
            // 
            // pnlTot9
            // 
            this.pnlTot9.Location = new System.Drawing.Point(358, 9);
            this.pnlTot9.Name = "pnlTot9";
            this.pnlTot9.Size = new System.Drawing.Size(26, 26);
            this.pnlTot9.TabIndex = 12;
            // 
            // pnlTot10
            // 
            this.pnlTot10.Location = new System.Drawing.Point(387, 9);
            this.pnlTot10.Name = "pnlTot10";
            this.pnlTot10.Size = new System.Drawing.Size(26, 26);
            this.pnlTot10.TabIndex = 13;
            // 
            // pnlHideAll
            // 
            this.pnlHideAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHideAll.BackColor = System.Drawing.Color.Transparent;
            this.pnlHideAll.Location = new System.Drawing.Point(605, 11);
            this.pnlHideAll.Name = "pnlHideAll";
            this.pnlHideAll.Size = new System.Drawing.Size(87, 23);
            this.pnlHideAll.TabIndex = 14;
            // 
            // pnlShowAll
            // 
            this.pnlShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShowAll.BackColor = System.Drawing.Color.Transparent;
            this.pnlShowAll.Location = new System.Drawing.Point(698, 11);
            this.pnlShowAll.Name = "pnlShowAll";
            this.pnlShowAll.Size = new System.Drawing.Size(87, 23);
            this.pnlShowAll.TabIndex = 15;
            // 
            // Legend_Hidden_DITot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlHideAll);
            this.Controls.Add(this.pnlShowAll);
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
            this.Name = "Legend_Hidden_DITot";
            this.Size = new System.Drawing.Size(794, 44);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnlHideAll;
        public System.Windows.Forms.Panel pnlShowAll;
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
    }
}
