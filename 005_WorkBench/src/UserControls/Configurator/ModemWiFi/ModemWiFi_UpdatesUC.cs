#if !MAC
using Nim3DeviceUtilities;
#endif
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using udpDiscoveryService;
using WorkBench.DataClasses;
using WorkBench.DataClasses.Configurator;
using WorkBench.UI;
using WorkBench.UI.Configurator;
using Define.Utilities;

namespace WorkBench.UserControls.Configurator.ModemWiFi
{
    public partial class ModemWiFi_UpdatesUC : BaseTabClassUC
    {
        private ComboBoxMapper<short> mapUpdateInterval;
        private Panel pnlTitle_ServerUpdates;
        private Label lblDeviceId;
        private TextBox txtDeviceId;
        private Panel pnlContain_DeviceId;
        private TextBox txtFTP_Pass;
        private Label label13;
        private TextBox txtFTP_Username;
        private Label label12;
        private TextBox txtFTP_Directory;
        private RadioButton radFTP_CustomDir;
        private RadioButton radFTP_RootDir;
        private Label label11;
        private Label label10;
        private NumericUpDown numSampleLimit_FTP;
        private TextBox txtAppId;
        private Label lblAppId;
        private Panel panel1;
        private RadioButton radFileUpdate;
        private RadioButton radFileNew;
        private Label label15;
        private Panel pnlContainer_AppToken;
        private TextBox txtAppToken;
        private Label lblAppToken;
        private Panel pnlContainer_AppId;
        private Panel pnlContainer_Top;
        private ComboBox cmbSecurity;
        private Label lblSecurity;
        private Panel pnlOld;
        private DateTimePicker dtpUpdateTime;
        private ComboBox cmbUpdateInterval;
        private Label label1;
        private NumericUpDown numPort;
        private TextBox txtURL;
        private Label label4;
        private Label label5;
        private Panel pnlContainer_CaRoot;
        private Button btnBrowse_CaRoot;
        private TextBox txtCaRoot;
        private Label label2;
        private Panel pnlContainer_DeviceCert;
        private Button btnBrowse_DeviceCert;
        private TextBox txtDeviceCert;
        private Label label3;
        private Panel pnlContainer_PrivateKey;
        private Button btnBrowse_PrivateKey;
        private TextBox txtPrivateKey;
        private Label label6;
        private UI.Configurator.ModemWiFi.MqttStatus mqttStatusUC = new UI.Configurator.ModemWiFi.MqttStatus();
        private Panel pnlUnderbar_ServerUpdates;

        /// <summary>
        /// Use the constructor void to make any visual changes to the tab UI
        /// </summary>
        public ModemWiFi_UpdatesUC()
        {
            InitializeComponent();

            mqttStatusUC.Parent = this;
            mqttStatusUC.HeightChanged += new EventHandler(mqttStatusUC_HeightChanged);

            // Internal updates interval
            mapUpdateInterval = new ComboBoxMapper<short>(cmbUpdateInterval);

            // Change the UI colors (of underlines; by default they're straight black)
            pnlUnderbar_ServerUpdates.BackColor = UI.ColorTheme.ConfigColors.clrUnderlines;

            // Update interval choices
            mapUpdateInterval.ClearItems();
            mapUpdateInterval.AddItem("Never", (short)0);
            mapUpdateInterval.AddItem("1 minute", (short)1);
            mapUpdateInterval.AddItem("2 minutes", (short)2);
            mapUpdateInterval.AddItem("5 minutes", (short)5);
            mapUpdateInterval.AddItem("10 minutes", (short)10);
            mapUpdateInterval.AddItem("15 minutes", (short)15);
            mapUpdateInterval.AddItem("20 minutes", (short)20);
            mapUpdateInterval.AddItem("30 minutes", (short)30);
            mapUpdateInterval.AddItem("1 hour", (short)60);
            mapUpdateInterval.AddItem("2 hours", (short)120);
            mapUpdateInterval.AddItem("3 hours", (short)180);
            mapUpdateInterval.AddItem("4 hours", (short)240);
            mapUpdateInterval.AddItem("6 hours", (short)360);
            mapUpdateInterval.AddItem("8 hours", (short)480);
            mapUpdateInterval.AddItem("12 hours", (short)720);
            mapUpdateInterval.AddItem("Once a day at ...", (short)1440);
            
            cmbUpdateInterval.SelectedIndex = 0;
        }

        public override bool LoadUI(ref string err)
        {
            // Assign elements to a macro
            try
            {
                BaseMacro baseMacro = Solnonix.device.baseMacro;

                PluginBase pb = Solnonix.device.pluginBase;
                if (pb == null)
                    return false;
                if (!Solnonix.isSimMode && !pb.hasBeenRead && !pb.ReadAllProperties()) return false;   // not read yet (also after an Apply): read from the device

                cmbUpdateInterval.SelectedIndex = mapUpdateInterval.GetItemIndexOf(pb.serverUpdateInt.value); //Set value in combo box from short

                // Convert short to time
                TimeSpan timeSpan = new TimeSpan(0, pb.serverUpdateTime.value, 0);
                DateTime dt = DateTime.Now;
                DateTime day = new DateTime(dt.Year, dt.Month, dt.Day);
                dtpUpdateTime.MinDate = DateTimePicker.MinimumDateTime;
                dtpUpdateTime.MaxDate = day + new TimeSpan(23, 59, 59);
                dtpUpdateTime.MinDate = day;
                dtpUpdateTime.Value = day + timeSpan;

                cmbSecurity.SelectedIndex = (int)pb.security.value;

                pb.serverIP.SetupTextBoxValueAndMaxLength(txtURL);
                pb.serverPort.SetupNumericWithValueAndDefaultLimits(numPort);
                pb.deviceId.SetupTextBoxValueAndMaxLength(txtDeviceId);
                pb.appToken.SetupTextBoxValueAndMaxLength(txtAppToken);
                pb.appId.SetupTextBoxValueAndMaxLength(txtAppId);

                if (Solnonix.isSimMode)
                {
                    mqttStatusUC.SetMqttStatus(false);
                }

                SetupPanels();
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
            return true;
        }

        private void SetupPanels()
        {
            CloudProvider cloud = Solnonix.GetCloudProviderFromCustomMacro(Solnonix.device.baseMacroSubGroup);
            if (cloud != null)
            {
                lblDeviceId.Text = cloud.deviceIdText;
                lblAppId.Text = cloud.appIdText;
                lblAppToken.Text = cloud.appTokenText;
            }

            // top panel starts at the underbar's location.y + height + 15
            int panelX = 0;
            int panelY = pnlUnderbar_ServerUpdates.Location.Y + pnlUnderbar_ServerUpdates.Height + 15;

            int pgVertDim = 0;

            // hide
            List<Control> ctrls = new List<Control>() { mqttStatusUC, pnlContainer_Top, pnlContain_DeviceId, pnlContainer_AppToken, pnlContainer_AppId, pnlContainer_CaRoot, pnlContainer_DeviceCert, pnlContainer_PrivateKey };
            // Show
            List<Control> show = new List<Control>();
            show.Add(mqttStatusUC);
            show.Add(pnlContainer_Top);
            show.Add(pnlContain_DeviceId);
            if (cloud != null && cloud.showAppId)
                show.Add(pnlContainer_AppId);
            if (cloud != null && cloud.showAppToken)
                show.Add(pnlContainer_AppToken);
            if (cloud != null && cloud.showCaRootCert)
                show.Add(pnlContainer_CaRoot);
            if (cloud != null && cloud.showDeviceCert)
                show.Add(pnlContainer_DeviceCert);
            if (cloud != null && cloud.showPrivateKey)
                show.Add(pnlContainer_PrivateKey);

            foreach (Control ctrl in show)
            {
                UIHelper.AddPanelToUI_Vertical(ctrl, panelX, pgVertDim, ref panelY);
            }

            for (int i = 0; i < ctrls.Count; i++)
            {
                bool show_curr = false;
                for (int j = 0; j < show.Count; j++)
                {
                    if (show[j] == ctrls[i])
                    {
                        show_curr = true;
                        break;
                    }
                }
                ctrls[i].Visible = show_curr;
            }
        }

        public override bool SaveUI(ref string err)
        {
            BaseMacro baseMacro = Solnonix.deviceAlt.baseMacro;

            PluginBase pb = Solnonix.deviceAlt.pluginBase;
            if (pb == null)
                return false;

            pb.serverUpdateInt.value = mapUpdateInterval.selectedItem;

            // Convert time to short
            TimeSpan timeSpan = new TimeSpan(dtpUpdateTime.Value.Hour, dtpUpdateTime.Value.Minute, 0);
            pb.serverUpdateTime.value = (short)timeSpan.TotalMinutes;

            pb.security.value = (TLS_Type)cmbSecurity.SelectedIndex;

            pb.serverIP.value = txtURL.Text;
            pb.serverPort.value = (short)numPort.Value;
            pb.deviceId.value = txtDeviceId.Text;
            pb.appId.value = txtAppId.Text;
            pb.appToken.value = txtAppToken.Text;

            Solnonix.deviceAlt.pluginAltered = true;

            return true;
        }

        private void mqttStatusUC_HeightChanged(object sender, EventArgs e)
        {
            SetupPanels();
        }

        public void SetMqttStatus()
        {
            mqttStatusUC.SetMqttStatus(false);
        }

        public override void CustomizeHTML()
        {
        }

        private void GenEvent(object sender, EventArgs e)
        {
            ValueChanged();
        }

        private void Gen_KeyDown(object sender, KeyEventArgs e)
        {
            ValueChanged();
        }

        // Blocks accidental spaces
        private void GenKeyPress_BlockSpaces(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }


        private void btnBrowse_CertGen_Click(object sender, EventArgs e)
        {
            MyMessageBox.Show("Coming soon!", MyMessageBox.Icons.INFORMATION, false);
        }

        private void cmbUpdateInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValueChanged();
            dtpUpdateTime.Visible = (cmbUpdateInterval.SelectedIndex == cmbUpdateInterval.Items.Count - 1);// Last item
        }

    }
}
