namespace WorkBench.UserControls.Configurator
{
    partial class ConfigSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigSettings));
            this.pnlShadow_Top = new System.Windows.Forms.Panel();
            this.pnlShadow_Left = new System.Windows.Forms.Panel();
            this.pnlShadow_Bott = new System.Windows.Forms.Panel();
            this.pnlShadow_BottLeft = new System.Windows.Forms.Panel();
            this.pnlShadow_TopRight = new System.Windows.Forms.Panel();
            this.pnlShadow_BottRight = new System.Windows.Forms.Panel();
            this.pnlShadow_Right = new System.Windows.Forms.Panel();
            this.pnlDone = new System.Windows.Forms.Panel();
            this.pnlCancel = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.txtBox1 = new System.Windows.Forms.TextBox();
            this.pnlDeviceInfoUnderbar = new System.Windows.Forms.Panel();
            this.lblWiFiContainerTitle = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlShadow_Top
            // 
            this.pnlShadow_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow_Top.BackColor = System.Drawing.Color.Black;
            this.pnlShadow_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlShadow_Top.Name = "pnlShadow_Top";
            this.pnlShadow_Top.Size = new System.Drawing.Size(597, 1);
            this.pnlShadow_Top.TabIndex = 55;
            // 
            // pnlShadow_Left
            // 
            this.pnlShadow_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlShadow_Left.BackColor = System.Drawing.Color.Black;
            this.pnlShadow_Left.Location = new System.Drawing.Point(0, 1);
            this.pnlShadow_Left.Name = "pnlShadow_Left";
            this.pnlShadow_Left.Size = new System.Drawing.Size(1, 324);
            this.pnlShadow_Left.TabIndex = 59;
            // 
            // pnlShadow_Bott
            // 
            this.pnlShadow_Bott.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow_Bott.BackColor = System.Drawing.Color.Transparent;
            this.pnlShadow_Bott.Location = new System.Drawing.Point(3, 325);
            this.pnlShadow_Bott.Name = "pnlShadow_Bott";
            this.pnlShadow_Bott.Size = new System.Drawing.Size(594, 3);
            this.pnlShadow_Bott.TabIndex = 58;
            // 
            // pnlShadow_BottLeft
            // 
            this.pnlShadow_BottLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlShadow_BottLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlShadow_BottLeft.Location = new System.Drawing.Point(0, 325);
            this.pnlShadow_BottLeft.Name = "pnlShadow_BottLeft";
            this.pnlShadow_BottLeft.Size = new System.Drawing.Size(3, 3);
            this.pnlShadow_BottLeft.TabIndex = 57;
            // 
            // pnlShadow_TopRight
            // 
            this.pnlShadow_TopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow_TopRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlShadow_TopRight.Location = new System.Drawing.Point(597, 0);
            this.pnlShadow_TopRight.Name = "pnlShadow_TopRight";
            this.pnlShadow_TopRight.Size = new System.Drawing.Size(3, 3);
            this.pnlShadow_TopRight.TabIndex = 56;
            // 
            // pnlShadow_BottRight
            // 
            this.pnlShadow_BottRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow_BottRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlShadow_BottRight.Location = new System.Drawing.Point(597, 325);
            this.pnlShadow_BottRight.Name = "pnlShadow_BottRight";
            this.pnlShadow_BottRight.Size = new System.Drawing.Size(3, 3);
            this.pnlShadow_BottRight.TabIndex = 54;
            // 
            // pnlShadow_Right
            // 
            this.pnlShadow_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow_Right.BackColor = System.Drawing.Color.Transparent;
            this.pnlShadow_Right.Location = new System.Drawing.Point(597, 3);
            this.pnlShadow_Right.Name = "pnlShadow_Right";
            this.pnlShadow_Right.Size = new System.Drawing.Size(3, 322);
            this.pnlShadow_Right.TabIndex = 53;
            // 
            // pnlDone
            // 
            this.pnlDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDone.BackColor = System.Drawing.Color.Transparent;
            this.pnlDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDone.BackgroundImage")));
            this.pnlDone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlDone.Location = new System.Drawing.Point(318, 282);
            this.pnlDone.Name = "pnlDone";
            this.pnlDone.Size = new System.Drawing.Size(80, 36);
            this.pnlDone.TabIndex = 52;
            this.pnlDone.Click += new System.EventHandler(this.pnlDone_Click);
            // 
            // pnlCancel
            // 
            this.pnlCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCancel.BackColor = System.Drawing.Color.Transparent;
            this.pnlCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlCancel.BackgroundImage")));
            this.pnlCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlCancel.Location = new System.Drawing.Point(203, 282);
            this.pnlCancel.Name = "pnlCancel";
            this.pnlCancel.Size = new System.Drawing.Size(109, 36);
            this.pnlCancel.TabIndex = 68;
            this.pnlCancel.Click += new System.EventHandler(this.pnlCancel_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTitle.Controls.Add(this.textBox2);
            this.pnlTitle.Controls.Add(this.textBox1);
            this.pnlTitle.Controls.Add(this.txtBox1);
            this.pnlTitle.Controls.Add(this.pnlDeviceInfoUnderbar);
            this.pnlTitle.Controls.Add(this.lblWiFiContainerTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(600, 178);
            this.pnlTitle.TabIndex = 70;
            // 
            // txtBox1
            // 
            this.txtBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBox1.Enabled = false;
            this.txtBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtBox1.Location = new System.Drawing.Point(0, 24);
            this.txtBox1.Multiline = true;
            this.txtBox1.Name = "txtBox1";
            this.txtBox1.Size = new System.Drawing.Size(600, 41);
            this.txtBox1.TabIndex = 70;
            this.txtBox1.Text = "System feature blocks can be disabled to remove a feature from this device. It is recommended to disable unused features to reduce system resources.\r\n";
            // 
            // pnlDeviceInfoUnderbar
            // 
            this.pnlDeviceInfoUnderbar.BackColor = System.Drawing.Color.LightGray;
            this.pnlDeviceInfoUnderbar.Location = new System.Drawing.Point(0, 16);
            this.pnlDeviceInfoUnderbar.Name = "pnlDeviceInfoUnderbar";
            this.pnlDeviceInfoUnderbar.Size = new System.Drawing.Size(405, 1);
            this.pnlDeviceInfoUnderbar.TabIndex = 69;
            // 
            // lblWiFiContainerTitle
            // 
            this.lblWiFiContainerTitle.AutoSize = true;
            this.lblWiFiContainerTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWiFiContainerTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWiFiContainerTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblWiFiContainerTitle.Location = new System.Drawing.Point(0, 0);
            this.lblWiFiContainerTitle.Name = "lblWiFiContainerTitle";
            this.lblWiFiContainerTitle.Size = new System.Drawing.Size(165, 24);
            this.lblWiFiContainerTitle.TabIndex = 68;
            this.lblWiFiContainerTitle.Text = "System Features";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Info;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBox1.Location = new System.Drawing.Point(0, 65);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(600, 113);
            this.textBox1.TabIndex = 71;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox2.Enabled = false;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBox2.Location = new System.Drawing.Point(0, 121);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(600, 57);
            this.textBox2.TabIndex = 72;
            this.textBox2.Text = "Some changes may only take effect after a system restart.\r\n If you choose to lock a feature it will not be possible to make further changes unless a full factory reset is performed.";
            // 
            // ConfigSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlCancel);
            this.Controls.Add(this.pnlShadow_Left);
            this.Controls.Add(this.pnlShadow_Bott);
            this.Controls.Add(this.pnlShadow_BottLeft);
            this.Controls.Add(this.pnlShadow_TopRight);
            this.Controls.Add(this.pnlShadow_Top);
            this.Controls.Add(this.pnlShadow_BottRight);
            this.Controls.Add(this.pnlShadow_Right);
            this.Controls.Add(this.pnlDone);
            this.Name = "ConfigSettings";
            this.Size = new System.Drawing.Size(600, 328);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDone;
        private System.Windows.Forms.Panel pnlShadow_Right;
        private System.Windows.Forms.Panel pnlShadow_BottRight;
        private System.Windows.Forms.Panel pnlShadow_Top;
        private System.Windows.Forms.Panel pnlShadow_TopRight;
        private System.Windows.Forms.Panel pnlShadow_BottLeft;
        private System.Windows.Forms.Panel pnlShadow_Bott;
        private System.Windows.Forms.Panel pnlShadow_Left;
        private System.Windows.Forms.Panel pnlCancel;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.TextBox txtBox1;
        public System.Windows.Forms.Panel pnlDeviceInfoUnderbar;
        private System.Windows.Forms.Label lblWiFiContainerTitle;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
    }
}
