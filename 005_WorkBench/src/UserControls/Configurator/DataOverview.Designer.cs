namespace WorkBench.UserControls.Configurator
{
    partial class DataOverview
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
            this.pnlShadow_Top = new System.Windows.Forms.Panel();
            this.pnlShadow_Left = new System.Windows.Forms.Panel();
            this.pnlDeviceInfoUnderbar = new System.Windows.Forms.Panel();
            this.lblDataOverviewContainer = new System.Windows.Forms.Label();
            this.pnlShadow_Bott = new System.Windows.Forms.Panel();
            this.pnlShadow_BottLeft = new System.Windows.Forms.Panel();
            this.pnlShadow_TopRight = new System.Windows.Forms.Panel();
            this.pnlShadow_BottRight = new System.Windows.Forms.Panel();
            this.pnlShadow_Right = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlShadow_Top
            // 
            this.pnlShadow_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow_Top.BackColor = System.Drawing.Color.Black;
            this.pnlShadow_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlShadow_Top.Name = "pnlShadow_Top";
            this.pnlShadow_Top.Size = new System.Drawing.Size(797, 1);
            this.pnlShadow_Top.TabIndex = 55;
            // 
            // pnlShadow_Left
            // 
            this.pnlShadow_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlShadow_Left.BackColor = System.Drawing.Color.Black;
            this.pnlShadow_Left.Location = new System.Drawing.Point(0, 1);
            this.pnlShadow_Left.Name = "pnlShadow_Left";
            this.pnlShadow_Left.Size = new System.Drawing.Size(1, 596);
            this.pnlShadow_Left.TabIndex = 59;
            // 
            // pnlDeviceInfoUnderbar
            // 
            this.pnlDeviceInfoUnderbar.BackColor = System.Drawing.Color.LightGray;
            this.pnlDeviceInfoUnderbar.Location = new System.Drawing.Point(3, 25);
            this.pnlDeviceInfoUnderbar.Name = "pnlDeviceInfoUnderbar";
            this.pnlDeviceInfoUnderbar.Size = new System.Drawing.Size(800, 1);
            this.pnlDeviceInfoUnderbar.TabIndex = 62;
            // 
            // lblDataOverviewContainer
            // 
            this.lblDataOverviewContainer.AutoSize = true;
            this.lblDataOverviewContainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataOverviewContainer.ForeColor = System.Drawing.Color.DimGray;
            this.lblDataOverviewContainer.Location = new System.Drawing.Point(3, 5);
            this.lblDataOverviewContainer.Name = "lblDataOverviewContainer";
            this.lblDataOverviewContainer.Size = new System.Drawing.Size(113, 17);
            this.lblDataOverviewContainer.TabIndex = 67;
            this.lblDataOverviewContainer.Text = "Data Overview";
            // 
            // pnlShadow_Bott
            // 
            this.pnlShadow_Bott.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow_Bott.BackColor = System.Drawing.Color.Transparent;
            this.pnlShadow_Bott.Location = new System.Drawing.Point(3, 597);
            this.pnlShadow_Bott.Name = "pnlShadow_Bott";
            this.pnlShadow_Bott.Size = new System.Drawing.Size(794, 3);
            this.pnlShadow_Bott.TabIndex = 58;
            // 
            // pnlShadow_BottLeft
            // 
            this.pnlShadow_BottLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlShadow_BottLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlShadow_BottLeft.Location = new System.Drawing.Point(0, 597);
            this.pnlShadow_BottLeft.Name = "pnlShadow_BottLeft";
            this.pnlShadow_BottLeft.Size = new System.Drawing.Size(3, 3);
            this.pnlShadow_BottLeft.TabIndex = 57;
            // 
            // pnlShadow_TopRight
            // 
            this.pnlShadow_TopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow_TopRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlShadow_TopRight.Location = new System.Drawing.Point(797, 0);
            this.pnlShadow_TopRight.Name = "pnlShadow_TopRight";
            this.pnlShadow_TopRight.Size = new System.Drawing.Size(3, 3);
            this.pnlShadow_TopRight.TabIndex = 56;
            // 
            // pnlShadow_BottRight
            // 
            this.pnlShadow_BottRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow_BottRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlShadow_BottRight.Location = new System.Drawing.Point(797, 597);
            this.pnlShadow_BottRight.Name = "pnlShadow_BottRight";
            this.pnlShadow_BottRight.Size = new System.Drawing.Size(3, 3);
            this.pnlShadow_BottRight.TabIndex = 54;
            // 
            // pnlShadow_Right
            // 
            this.pnlShadow_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow_Right.BackColor = System.Drawing.Color.Transparent;
            this.pnlShadow_Right.Location = new System.Drawing.Point(797, 3);
            this.pnlShadow_Right.Name = "pnlShadow_Right";
            this.pnlShadow_Right.Size = new System.Drawing.Size(3, 594);
            this.pnlShadow_Right.TabIndex = 53;
            // 
            // DataOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblDataOverviewContainer);
            this.Controls.Add(this.pnlDeviceInfoUnderbar);
            this.Controls.Add(this.pnlShadow_Left);
            this.Controls.Add(this.pnlShadow_Bott);
            this.Controls.Add(this.pnlShadow_BottLeft);
            this.Controls.Add(this.pnlShadow_TopRight);
            this.Controls.Add(this.pnlShadow_Top);
            this.Controls.Add(this.pnlShadow_BottRight);
            this.Controls.Add(this.pnlShadow_Right);
            this.Name = "DataOverview";
            this.Size = new System.Drawing.Size(800, 600);
            this.Leave += new System.EventHandler(this.onLeave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Panel pnlShadow_Right;
        private System.Windows.Forms.Panel pnlShadow_BottRight;
        private System.Windows.Forms.Panel pnlShadow_Top;
        private System.Windows.Forms.Panel pnlShadow_TopRight;
        private System.Windows.Forms.Panel pnlShadow_BottLeft;
        private System.Windows.Forms.Panel pnlShadow_Bott;
        private System.Windows.Forms.Panel pnlShadow_Left;
        public System.Windows.Forms.Panel pnlDeviceInfoUnderbar;
        private System.Windows.Forms.Label lblDataOverviewContainer;
    }
}
