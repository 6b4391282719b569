namespace WorkBench.UserControls.Configurator.DataViewer
{
    partial class Legend_Hidden_Aux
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Legend_Hidden_Aux));
            this.pnlCh16 = new System.Windows.Forms.Panel();
            this.pnlCh15 = new System.Windows.Forms.Panel();
            this.pnlCh14 = new System.Windows.Forms.Panel();
            this.pnlCh13 = new System.Windows.Forms.Panel();
            this.pnlCh12 = new System.Windows.Forms.Panel();
            this.pnlCh11 = new System.Windows.Forms.Panel();
            this.pnlCh10 = new System.Windows.Forms.Panel();
            this.pnlCh9 = new System.Windows.Forms.Panel();
            this.pnlCh8 = new System.Windows.Forms.Panel();
            this.pnlCh7 = new System.Windows.Forms.Panel();
            this.pnlCh6 = new System.Windows.Forms.Panel();
            this.pnlCh5 = new System.Windows.Forms.Panel();
            this.pnlCh4 = new System.Windows.Forms.Panel();
            this.pnlCh3 = new System.Windows.Forms.Panel();
            this.pnlCh2 = new System.Windows.Forms.Panel();
            this.pnlCh1 = new System.Windows.Forms.Panel();
            this.pnlHideAll = new System.Windows.Forms.Panel();
            this.pnlShowAll = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlCh16
            // 
            this.pnlCh16.Location = new System.Drawing.Point(445, 9);
            this.pnlCh16.Name = "pnlCh16";
            this.pnlCh16.Size = new System.Drawing.Size(26, 26);
            this.pnlCh16.TabIndex = 89;
            // 
            // pnlCh15
            // 
            this.pnlCh15.Location = new System.Drawing.Point(416, 9);
            this.pnlCh15.Name = "pnlCh15";
            this.pnlCh15.Size = new System.Drawing.Size(26, 26);
            this.pnlCh15.TabIndex = 95;
            // 
            // pnlCh14
            // 
            this.pnlCh14.Location = new System.Drawing.Point(387, 9);
            this.pnlCh14.Name = "pnlCh14";
            this.pnlCh14.Size = new System.Drawing.Size(26, 26);
            this.pnlCh14.TabIndex = 94;
            // 
            // pnlCh13
            // 
            this.pnlCh13.Location = new System.Drawing.Point(358, 9);
            this.pnlCh13.Name = "pnlCh13";
            this.pnlCh13.Size = new System.Drawing.Size(26, 26);
            this.pnlCh13.TabIndex = 93;
            // 
            // pnlCh12
            // 
            this.pnlCh12.Location = new System.Drawing.Point(329, 9);
            this.pnlCh12.Name = "pnlCh12";
            this.pnlCh12.Size = new System.Drawing.Size(26, 26);
            this.pnlCh12.TabIndex = 96;
            // 
            // pnlCh11
            // 
            this.pnlCh11.Location = new System.Drawing.Point(300, 9);
            this.pnlCh11.Name = "pnlCh11";
            this.pnlCh11.Size = new System.Drawing.Size(26, 26);
            this.pnlCh11.TabIndex = 99;
            // 
            // pnlCh10
            // 
            this.pnlCh10.Location = new System.Drawing.Point(271, 9);
            this.pnlCh10.Name = "pnlCh10";
            this.pnlCh10.Size = new System.Drawing.Size(26, 26);
            this.pnlCh10.TabIndex = 98;
            // 
            // pnlCh9
            // 
            this.pnlCh9.Location = new System.Drawing.Point(242, 9);
            this.pnlCh9.Name = "pnlCh9";
            this.pnlCh9.Size = new System.Drawing.Size(26, 26);
            this.pnlCh9.TabIndex = 97;
            // 
            // pnlCh8
            // 
            this.pnlCh8.Location = new System.Drawing.Point(213, 9);
            this.pnlCh8.Name = "pnlCh8";
            this.pnlCh8.Size = new System.Drawing.Size(26, 26);
            this.pnlCh8.TabIndex = 92;
            // 
            // pnlCh7
            // 
            this.pnlCh7.Location = new System.Drawing.Point(184, 9);
            this.pnlCh7.Name = "pnlCh7";
            this.pnlCh7.Size = new System.Drawing.Size(26, 26);
            this.pnlCh7.TabIndex = 87;
            // 
            // pnlCh6
            // 
            this.pnlCh6.Location = new System.Drawing.Point(155, 9);
            this.pnlCh6.Name = "pnlCh6";
            this.pnlCh6.Size = new System.Drawing.Size(26, 26);
            this.pnlCh6.TabIndex = 86;
            // 
            // pnlCh5
            // 
            this.pnlCh5.Location = new System.Drawing.Point(126, 9);
            this.pnlCh5.Name = "pnlCh5";
            this.pnlCh5.Size = new System.Drawing.Size(26, 26);
            this.pnlCh5.TabIndex = 85;
            // 
            // pnlCh4
            // 
            this.pnlCh4.Location = new System.Drawing.Point(97, 9);
            this.pnlCh4.Name = "pnlCh4";
            this.pnlCh4.Size = new System.Drawing.Size(26, 26);
            this.pnlCh4.TabIndex = 88;
            // 
            // pnlCh3
            // 
            this.pnlCh3.Location = new System.Drawing.Point(68, 9);
            this.pnlCh3.Name = "pnlCh3";
            this.pnlCh3.Size = new System.Drawing.Size(26, 26);
            this.pnlCh3.TabIndex = 91;
            // 
            // pnlCh2
            // 
            this.pnlCh2.Location = new System.Drawing.Point(39, 9);
            this.pnlCh2.Name = "pnlCh2";
            this.pnlCh2.Size = new System.Drawing.Size(26, 26);
            this.pnlCh2.TabIndex = 90;
            // 
            // pnlCh1
            // 
            this.pnlCh1.Location = new System.Drawing.Point(10, 9);
            this.pnlCh1.Name = "pnlCh1";
            this.pnlCh1.Size = new System.Drawing.Size(26, 26);
            this.pnlCh1.TabIndex = 84;
            // 
            // pnlHideAll
            // 
            this.pnlHideAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHideAll.BackColor = System.Drawing.Color.Transparent;
            this.pnlHideAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHideAll.BackgroundImage")));
            this.pnlHideAll.Location = new System.Drawing.Point(520, 11);
            this.pnlHideAll.Name = "pnlHideAll";
            this.pnlHideAll.Size = new System.Drawing.Size(87, 23);
            this.pnlHideAll.TabIndex = 101;
            // 
            // pnlShowAll
            // 
            this.pnlShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShowAll.BackColor = System.Drawing.Color.Transparent;
            this.pnlShowAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlShowAll.BackgroundImage")));
            this.pnlShowAll.Location = new System.Drawing.Point(613, 11);
            this.pnlShowAll.Name = "pnlShowAll";
            this.pnlShowAll.Size = new System.Drawing.Size(87, 23);
            this.pnlShowAll.TabIndex = 100;
            // 
            // Legend_Hidden_Aux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlHideAll);
            this.Controls.Add(this.pnlShowAll);
            this.Controls.Add(this.pnlCh16);
            this.Controls.Add(this.pnlCh15);
            this.Controls.Add(this.pnlCh14);
            this.Controls.Add(this.pnlCh13);
            this.Controls.Add(this.pnlCh12);
            this.Controls.Add(this.pnlCh11);
            this.Controls.Add(this.pnlCh10);
            this.Controls.Add(this.pnlCh9);
            this.Controls.Add(this.pnlCh8);
            this.Controls.Add(this.pnlCh7);
            this.Controls.Add(this.pnlCh6);
            this.Controls.Add(this.pnlCh5);
            this.Controls.Add(this.pnlCh4);
            this.Controls.Add(this.pnlCh3);
            this.Controls.Add(this.pnlCh2);
            this.Controls.Add(this.pnlCh1);
            this.Name = "Legend_Hidden_Aux";
            this.Size = new System.Drawing.Size(709, 44);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnlCh16;
        public System.Windows.Forms.Panel pnlCh15;
        public System.Windows.Forms.Panel pnlCh14;
        public System.Windows.Forms.Panel pnlCh13;
        public System.Windows.Forms.Panel pnlCh12;
        public System.Windows.Forms.Panel pnlCh11;
        public System.Windows.Forms.Panel pnlCh10;
        public System.Windows.Forms.Panel pnlCh9;
        public System.Windows.Forms.Panel pnlCh8;
        public System.Windows.Forms.Panel pnlCh7;
        public System.Windows.Forms.Panel pnlCh6;
        public System.Windows.Forms.Panel pnlCh5;
        public System.Windows.Forms.Panel pnlCh4;
        public System.Windows.Forms.Panel pnlCh3;
        public System.Windows.Forms.Panel pnlCh2;
        public System.Windows.Forms.Panel pnlCh1;
        public System.Windows.Forms.Panel pnlHideAll;
        public System.Windows.Forms.Panel pnlShowAll;
    }
}
