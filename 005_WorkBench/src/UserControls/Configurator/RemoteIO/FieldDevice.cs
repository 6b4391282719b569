/*
 * An empty white user control, 511 by 460 pixels, with no child controls. Its constructor only
 * applies the designer layout, and Dispose releases the designer's components container, which
 * nothing here fills.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WorkBench.UserControls.Configurator.RemoteIO
{
    /// <summary>
    /// UserControl used in the Remote IO tab for adding modbus devices.
    /// </summary>
    public class FieldDevice : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor ran when this class is instantiated.
        /// </summary>
        public FieldDevice()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "FieldDevice";
            this.Size = new System.Drawing.Size(511, 460);
            this.ResumeLayout(false);
        }
    }
}
