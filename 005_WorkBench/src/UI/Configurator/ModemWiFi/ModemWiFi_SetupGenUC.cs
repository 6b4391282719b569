/*
 * A blank white 476×580 user control that has no child controls and does nothing beyond its
 * designer layout and the disposal of its component container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public class ModemWiFi_SetupGenUC : UserControl
    {
        private IContainer components = null;

        public ModemWiFi_SetupGenUC()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            base.Name = "ModemWiFi_SetupGenUC";
            base.Size = new System.Drawing.Size(476, 580);
            ResumeLayout(false);
        }
    }
}
