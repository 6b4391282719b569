namespace WorkBench.UI.Configurator.ModemWiFi
{
    partial class SignalStrength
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignalStrength));
            this.pnlSignalStrength = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            //
            // pnlSignalStrength
            // 
            this.pnlSignalStrength.BackColor = System.Drawing.Color.Transparent;
            this.pnlSignalStrength.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSignalStrength.BackgroundImage")));
            this.pnlSignalStrength.Location = new System.Drawing.Point(0, 0);
            this.pnlSignalStrength.Name = "pnlSignalStrength";
            this.pnlSignalStrength.Size = new System.Drawing.Size(245, 14);
            this.pnlSignalStrength.TabIndex = 58;
            // 
            // SignalStrength
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlSignalStrength);
            this.Name = "SignalStrength";
            this.Size = new System.Drawing.Size(259, 14);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlSignalStrength;
    }
}
