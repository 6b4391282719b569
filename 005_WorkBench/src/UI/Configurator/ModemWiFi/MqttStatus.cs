/*
 * Shows the MQTT connection state, the subscription flag and the error message held by the
 * device's plugin, and resizes itself to fit. SetMqttStatus copies these values into labels and
 * shows the error panel only when an error is set outside simulation mode. It raises HeightChanged
 * when the computed height differs, so the host can lay out again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public class MqttStatus : UserControl
    {
        private Label lblStatus_Value;
        private Label lblMqttStatus_Label;
        private Label lblSubscribed_Value;
        private Label label2;
        private Label lblError;
        private Panel pnlError;
        private IContainer components = null;

        public event EventHandler HeightChanged;

        public MqttStatus()
        {
            this.InitializeComponent();
            this.pnlError.BackColor = Color.FromArgb(242, 222, 222);
            this.lblError.ForeColor = Color.FromArgb(185, 109, 108);
            // With AutoSize on and a maximum height of zero, long error messages wrap inside the
            // panel instead of running past it.
            this.lblError.MaximumSize = new Size(this.pnlError.Width - this.lblError.Location.X - 5, 0);
        }

        public MqttStatus(bool onlyStatus)
        {
            this.InitializeComponent();
            this.pnlError.BackColor = Color.FromArgb(242, 222, 222);
            this.lblError.ForeColor = Color.FromArgb(185, 109, 108);
            this.lblError.MaximumSize = new Size(this.pnlError.Width - this.lblError.Location.X - 5, 0);
            // The height ends 5 pixels below the status label, which hides the subscription row
            // and the error panel.
            this.Size = new Size(this.Width, this.lblMqttStatus_Label.Location.Y + this.lblMqttStatus_Label.Height + 5);
        }

        /// <summary>
        /// Does nothing while the device has no plugin. The height becomes the status row plus 5
        /// when statusOnly is set, the subscription row plus 10 with no error, or the bottom of the
        /// error panel plus 10 with an error.
        /// </summary>
        public void SetMqttStatus(bool statusOnly = false)
        {
            WorkBench.DataClasses.PluginBase pluginBase = WorkBench.Solnonix.device.pluginBase;
            if (pluginBase != null)
            {
                this.lblStatus_Value.Text = pluginBase.mqttConnectionStateString;
                this.lblSubscribed_Value.Text = ((pluginBase.mqttIsSubscribed) ? "True" : "False");
                // Any nonzero error value counts as an error, but simulation mode always
                // suppresses it.
                bool error2 = (uint)(int)pluginBase.mqttError.value != 0;
                if (error2 && WorkBench.Solnonix.isSimMode)
                {
                    error2 = false;
                }
                if (error2)
                {
                    this.lblError.Text = pluginBase.mqttErrorMessage;
                    // The panel is sized after the text is set, so it uses the wrapped label's new
                    // height plus 6.
                    this.pnlError.Size = new Size(this.pnlError.Width, this.lblError.Location.Y + this.lblError.Height + 6);
                }
                this.pnlError.Visible = error2;
                int heightOffset = 10;
                int newHeight = (statusOnly) ? (this.lblMqttStatus_Label.Location.Y + this.lblMqttStatus_Label.Height + 5) : ((!error2) ? (this.lblSubscribed_Value.Location.Y + this.lblSubscribed_Value.Height + heightOffset) : (this.pnlError.Location.Y + this.pnlError.Height + heightOffset));
                if (this.Height != newHeight)
                {
                    this.Size = new Size(this.Width, newHeight);
                    this.HeightChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private void MqttStatus_Load(object sender, EventArgs e)
        {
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
            lblStatus_Value = new System.Windows.Forms.Label();
            lblMqttStatus_Label = new System.Windows.Forms.Label();
            lblSubscribed_Value = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lblError = new System.Windows.Forms.Label();
            pnlError = new System.Windows.Forms.Panel();
            pnlError.SuspendLayout();
            SuspendLayout();
            lblStatus_Value.AutoSize = true;
            lblStatus_Value.Location = new System.Drawing.Point(308, 6);
            lblStatus_Value.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            lblStatus_Value.Name = "lblStatus_Value";
            lblStatus_Value.Size = new System.Drawing.Size(30, 25);
            lblStatus_Value.TabIndex = 56;
            lblStatus_Value.Text = "...";
            lblMqttStatus_Label.AutoSize = true;
            lblMqttStatus_Label.Location = new System.Drawing.Point(34, 8);
            lblMqttStatus_Label.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            lblMqttStatus_Label.Name = "lblMqttStatus_Label";
            lblMqttStatus_Label.Size = new System.Drawing.Size(139, 25);
            lblMqttStatus_Label.TabIndex = 55;
            lblMqttStatus_Label.Text = "MQTT Status";
            lblSubscribed_Value.AutoSize = true;
            lblSubscribed_Value.Location = new System.Drawing.Point(244, 54);
            lblSubscribed_Value.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            lblSubscribed_Value.Name = "lblSubscribed_Value";
            lblSubscribed_Value.Size = new System.Drawing.Size(30, 25);
            lblSubscribed_Value.TabIndex = 58;
            lblSubscribed_Value.Text = "...";
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(34, 54);
            label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(186, 25);
            label2.TabIndex = 57;
            label2.Text = "MQTT Subscribed";
            lblError.AutoSize = true;
            lblError.ForeColor = System.Drawing.Color.Red;
            lblError.Location = new System.Drawing.Point(204, 12);
            lblError.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            lblError.MaximumSize = new System.Drawing.Size(686, 0);
            lblError.Name = "lblError";
            lblError.Size = new System.Drawing.Size(19, 25);
            lblError.TabIndex = 59;
            lblError.Text = "-";
            pnlError.BackColor = System.Drawing.Color.Transparent;
            pnlError.Controls.Add(lblError);
            pnlError.Location = new System.Drawing.Point(40, 90);
            pnlError.Margin = new System.Windows.Forms.Padding(6);
            pnlError.Name = "pnlError";
            pnlError.Size = new System.Drawing.Size(878, 65);
            pnlError.TabIndex = 60;
            base.AutoScaleDimensions = new System.Drawing.SizeF(12f, 25f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            base.Controls.Add(pnlError);
            base.Controls.Add(lblSubscribed_Value);
            base.Controls.Add(label2);
            base.Controls.Add(lblStatus_Value);
            base.Controls.Add(lblMqttStatus_Label);
            base.Margin = new System.Windows.Forms.Padding(6);
            base.Name = "MqttStatus";
            base.Size = new System.Drawing.Size(918, 156);
            base.Load += new System.EventHandler(MqttStatus_Load);
            pnlError.ResumeLayout(false);
            pnlError.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
