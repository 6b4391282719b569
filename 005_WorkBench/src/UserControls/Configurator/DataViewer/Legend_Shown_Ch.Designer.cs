namespace WorkBench.UserControls.Configurator.DataViewer
{
    partial class Legend_Shown_Ch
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
            this.pnlCh1 = new System.Windows.Forms.Panel();
            this.pnlCh2 = new System.Windows.Forms.Panel();
            this.pnlCh3 = new System.Windows.Forms.Panel();
            this.pnlCh4 = new System.Windows.Forms.Panel();
            this.pnlCh5 = new System.Windows.Forms.Panel();
            this.pnlCh6 = new System.Windows.Forms.Panel();
            this.pnlCh7 = new System.Windows.Forms.Panel();
            this.pnlCh8 = new System.Windows.Forms.Panel();
            this.pnlCh9 = new System.Windows.Forms.Panel();
            this.pnlCh10 = new System.Windows.Forms.Panel();
            this.pnlCh11 = new System.Windows.Forms.Panel();
            this.pnlCh12 = new System.Windows.Forms.Panel();
            this.pnlCh13 = new System.Windows.Forms.Panel();
            this.pnlCh14 = new System.Windows.Forms.Panel();
            this.pnlCh15 = new System.Windows.Forms.Panel();
            this.pnlCh16 = new System.Windows.Forms.Panel();
            this.pnlCh17 = new System.Windows.Forms.Panel();
            this.pnlCh18 = new System.Windows.Forms.Panel();
            this.pnlCh19 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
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
            // pnlCh1
            // 
            this.pnlCh1.Location = new System.Drawing.Point(10, 8);
            this.pnlCh1.Name = "pnlCh1";
            this.pnlCh1.Size = new System.Drawing.Size(20, 20);
            this.pnlCh1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "-";
            // 
            // pnlCh2
            // 
            this.pnlCh2.Location = new System.Drawing.Point(10, 33);
            this.pnlCh2.Name = "pnlCh2";
            this.pnlCh2.Size = new System.Drawing.Size(20, 20);
            this.pnlCh2.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "-";
            // 
            // pnlCh3
            // 
            this.pnlCh3.Location = new System.Drawing.Point(10, 58);
            this.pnlCh3.Name = "pnlCh3";
            this.pnlCh3.Size = new System.Drawing.Size(20, 20);
            this.pnlCh3.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "-";
            // 
            // pnlCh4
            // 
            this.pnlCh4.Location = new System.Drawing.Point(10, 83);
            this.pnlCh4.Name = "pnlCh4";
            this.pnlCh4.Size = new System.Drawing.Size(20, 20);
            this.pnlCh4.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "-";
            // 
            // pnlCh5
            // 
            this.pnlCh5.Location = new System.Drawing.Point(10, 108);
            this.pnlCh5.Name = "pnlCh5";
            this.pnlCh5.Size = new System.Drawing.Size(20, 20);
            this.pnlCh5.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "-";
            // 
            // pnlCh6
            // 
            this.pnlCh6.Location = new System.Drawing.Point(180, 8);
            this.pnlCh6.Name = "pnlCh6";
            this.pnlCh6.Size = new System.Drawing.Size(20, 20);
            this.pnlCh6.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(206, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "-";
            // 
            // pnlCh7
            // 
            this.pnlCh7.Location = new System.Drawing.Point(180, 33);
            this.pnlCh7.Name = "pnlCh7";
            this.pnlCh7.Size = new System.Drawing.Size(20, 20);
            this.pnlCh7.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(206, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "-";
            // 
            // pnlCh8
            // 
            this.pnlCh8.Location = new System.Drawing.Point(180, 58);
            this.pnlCh8.Name = "pnlCh8";
            this.pnlCh8.Size = new System.Drawing.Size(20, 20);
            this.pnlCh8.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(206, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "-";
            // 
            // pnlCh9
            // 
            this.pnlCh9.Location = new System.Drawing.Point(180, 83);
            this.pnlCh9.Name = "pnlCh9";
            this.pnlCh9.Size = new System.Drawing.Size(20, 20);
            this.pnlCh9.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(206, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "-";
            // 
            // pnlCh10
            // 
            this.pnlCh10.Location = new System.Drawing.Point(180, 108);
            this.pnlCh10.Name = "pnlCh10";
            this.pnlCh10.Size = new System.Drawing.Size(20, 20);
            this.pnlCh10.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(206, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "-";
            // 
            // pnlCh11
            // 
            this.pnlCh11.Location = new System.Drawing.Point(350, 8);
            this.pnlCh11.Name = "pnlCh11";
            this.pnlCh11.Size = new System.Drawing.Size(20, 20);
            this.pnlCh11.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(376, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "-";
            // 
            // pnlCh12
            // 
            this.pnlCh12.Location = new System.Drawing.Point(350, 33);
            this.pnlCh12.Name = "pnlCh12";
            this.pnlCh12.Size = new System.Drawing.Size(20, 20);
            this.pnlCh12.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(376, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "-";
            // 
            // pnlCh13
            // 
            this.pnlCh13.Location = new System.Drawing.Point(350, 58);
            this.pnlCh13.Name = "pnlCh13";
            this.pnlCh13.Size = new System.Drawing.Size(20, 20);
            this.pnlCh13.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(376, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "-";
            // 
            // pnlCh14
            // 
            this.pnlCh14.Location = new System.Drawing.Point(350, 83);
            this.pnlCh14.Name = "pnlCh14";
            this.pnlCh14.Size = new System.Drawing.Size(20, 20);
            this.pnlCh14.TabIndex = 29;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(376, 87);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "-";
            // 
            // pnlCh15
            // 
            this.pnlCh15.Location = new System.Drawing.Point(350, 108);
            this.pnlCh15.Name = "pnlCh15";
            this.pnlCh15.Size = new System.Drawing.Size(20, 20);
            this.pnlCh15.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(376, 112);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "-";
            // 
            // pnlCh16
            // 
            this.pnlCh16.Location = new System.Drawing.Point(520, 8);
            this.pnlCh16.Name = "pnlCh16";
            this.pnlCh16.Size = new System.Drawing.Size(20, 20);
            this.pnlCh16.TabIndex = 33;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(546, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 34;
            this.label16.Text = "-";
            // 
            // pnlCh17
            // 
            this.pnlCh17.Location = new System.Drawing.Point(520, 33);
            this.pnlCh17.Name = "pnlCh17";
            this.pnlCh17.Size = new System.Drawing.Size(20, 20);
            this.pnlCh17.TabIndex = 35;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(546, 37);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 13);
            this.label17.TabIndex = 36;
            this.label17.Text = "-";
            // 
            // pnlCh18
            // 
            this.pnlCh18.Location = new System.Drawing.Point(520, 58);
            this.pnlCh18.Name = "pnlCh18";
            this.pnlCh18.Size = new System.Drawing.Size(20, 20);
            this.pnlCh18.TabIndex = 37;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(546, 62);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 38;
            this.label18.Text = "-";
            // 
            // pnlCh19
            // 
            this.pnlCh19.Location = new System.Drawing.Point(520, 83);
            this.pnlCh19.Name = "pnlCh19";
            this.pnlCh19.Size = new System.Drawing.Size(20, 20);
            this.pnlCh19.TabIndex = 39;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(546, 87);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 13);
            this.label19.TabIndex = 40;
            this.label19.Text = "-";
            // 
            // Legend_Shown_Ch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.pnlCh1);
            this.Controls.Add(this.pnlCh2);
            this.Controls.Add(this.pnlCh3);
            this.Controls.Add(this.pnlCh4);
            this.Controls.Add(this.pnlCh5);
            this.Controls.Add(this.pnlCh6);
            this.Controls.Add(this.pnlCh7);
            this.Controls.Add(this.pnlCh8);
            this.Controls.Add(this.pnlCh9);
            this.Controls.Add(this.pnlCh10);
            this.Controls.Add(this.pnlCh11);
            this.Controls.Add(this.pnlCh12);
            this.Controls.Add(this.pnlCh13);
            this.Controls.Add(this.pnlCh14);
            this.Controls.Add(this.pnlCh15);
            this.Controls.Add(this.pnlCh16);
            this.Controls.Add(this.pnlCh17);
            this.Controls.Add(this.pnlCh18);
            this.Controls.Add(this.pnlCh19);
            this.Controls.Add(this.panel1);
            this.Name = "Legend_Shown_Ch";
            this.Size = new System.Drawing.Size(800, 136);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Panel pnlHideAll;
        public System.Windows.Forms.Panel pnlShowAll;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel pnlCh1;
        public System.Windows.Forms.Panel pnlCh2;
        public System.Windows.Forms.Panel pnlCh3;
        public System.Windows.Forms.Panel pnlCh4;
        public System.Windows.Forms.Panel pnlCh5;
        public System.Windows.Forms.Panel pnlCh6;
        public System.Windows.Forms.Panel pnlCh7;
        public System.Windows.Forms.Panel pnlCh8;
        public System.Windows.Forms.Panel pnlCh9;
        public System.Windows.Forms.Panel pnlCh10;
        public System.Windows.Forms.Panel pnlCh11;
        public System.Windows.Forms.Panel pnlCh12;
        public System.Windows.Forms.Panel pnlCh13;
        public System.Windows.Forms.Panel pnlCh14;
        public System.Windows.Forms.Panel pnlCh15;
        public System.Windows.Forms.Panel pnlCh16;
        public System.Windows.Forms.Panel pnlCh17;
        public System.Windows.Forms.Panel pnlCh18;
        public System.Windows.Forms.Panel pnlCh19;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label label19;
    }
}
