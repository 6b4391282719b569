/*
 * Ethernet settings tab: it loads the device's Ethernet properties, shows the fields that fit the
 * chosen DHCP mode, validates typed addresses and writes the edits into the alternate device
 * object. The constructor picks tab styling by device type. LoadUI reads the data, or simulation
 * values, once, builds Solnonix.deviceAlt, fills the controls and stacks the visible panels.
 * Changing the DHCP combo stacks the panels again with the restart warning and switches the help
 * sections. SaveUI validates, asks the user to confirm, then writes to
 * Solnonix.deviceAlt.ethernetData, while UpdateStatus re-reads the live link values and rebuilds
 * the status line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Define;
using Define.Utilities;
using Define.ProductInfo;
using ProductInfo = Define.ProductInfo;

using WorkBench.DataClasses;
using WorkBench.UI;

namespace WorkBench.UI.Configurator.Ethernet
{
    public partial class Ethernet_SetupUC : BaseTabClassUC
    {
        //==============================================================================
        EthernetData ethernetData;

        int lastPluginError = -1;

        /// <summary>
        /// Help section ids passed to ToggleDivVis. Each matches one combo index: 0 is disabled, 1
        /// is client and 2 is server.
        /// </summary>
        const string dhcpMode_Disabled = "dhcp-disabled";
        const string dhcpMode_Client = "dhcp-client";
        const string dhcpMode_Server = "dhcp-server";

        //==============================================================================
        public Ethernet_SetupUC(Panel contentPanel)
        {
            InitializeComponent();
            Parent = contentPanel;
            loadingText = "Ethernet";

            // Lora and modem Ethernet devices get the native tab image, apply button and colours.
            // Every other device type falls through to the plugin styling.
            switch (Solnonix.device.deviceType)
            {
                case ProductInfo.DeviceType.Lora_Native:
                case ProductInfo.DeviceType.Lora_NoShield:
                case ProductInfo.DeviceType.ModemEthernet:
                    tabImage = "tab_EthernetNative.png";
                    applyImage = "btn_Apply_ModemEth.png";
                    footerColor = ColorTheme.ConfigColors.clrApplyFooter_ModemEth;
                    applyTextColor = ColorTheme.ConfigColors.clrApplyText_ModemEth;
                    break;

                default:
                    //XBee and Cell plugins
                    tabImage = "tab_Ethernet.png";
                    applyImage = "btn_Apply_AllPlugins.png";
                    footerColor = ColorTheme.ConfigColors.clrApplyFooter_InstalledPlugin;
                    applyTextColor = ColorTheme.ConfigColors.clrApplyText_InstalledPlugin;
                    break;
            }
        }
        
        //==============================================================================
        public override bool LoadUI(ref string err)
        {
            // The field refers to the live device's data. Reading, display and UpdateStatus use
            // it, while SaveUI writes to deviceAlt instead.
            ethernetData = Solnonix.device.ethernetData;

            Define.Logging.LogToFile(" Load Ethernet");
            // A failed read is kept in loadSuccess and returned, but the controls below are still
            // filled from whatever ethernetData holds.
            loadSuccess = LoadData();

            // The DHCP value is used directly as the combo index, and SaveUI casts the index back.
            // The combo item order must therefore match the DHCP value order.
            cmbDHCP.SelectedIndex = (int)ethernetData.dhcpMode.value;
            chkboxEnable.Checked = ethernetData.enable.value == INTERFACE.ENABLED;
            GetDHCPValues();
            SetStatusText();

            // An empty MAC shows "-", the same placeholder the designer sets.
            lblMacAddress.Text = ethernetData.macAddress.value == "" ? "-" : ethernetData.macAddress.value;

            // Passing false leaves out the restart warning, because nothing has been changed yet.
            SetupPanels(false);
            Solnonix.device.ethernetDataAltered = false;
            return loadSuccess;
        }

        //==============================================================================
        bool LoadData()
        {
            try
            {
                // Properties are read only the first time. Later loads reuse the cached values and
                // do not rebuild deviceAlt.
                if (!ethernetData.hasBeenRead)
                {
                    // In simulation mode, canned values are used instead of reading the device. A
                    // failed read returns false before deviceAlt is built.
                    if (Solnonix.isSimMode) ethernetData.AssignSimulationValues();
                    else if (!ethernetData.ReadAllProperties()) return false;

                    // deviceAlt is built only after the data is present, so SaveUI has an object
                    // to write the user's edits into.
                    Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
                }
            }
            catch (Exception)
            {
                // Any exception during reading counts as a load failure.
                return false;
            }

            return true;
        }

        //==============================================================================
        void GetDHCPValues()
        {
            // Static and server modes share the same three text boxes, filled from different
            // properties. DNS boxes are filled only in disabled mode. Client mode sets only the
            // dynamic IP label, so its subnet and gateway labels keep "-".
            switch (ethernetData.dhcpMode.value)
            {
                case DHCP.DISABLED:
                    txtStaticIP.Text = ethernetData.static_Address.value.GetStringFromIp();
                    txtStaticSubnet.Text = ethernetData.static_Subnet.value.GetStringFromIp();
                    txtStaticGateway.Text = ethernetData.static_Gateway.value.GetStringFromIp();
                    txtPrimaryDNS.Text = ethernetData.static_DNS1.value.GetStringFromIp();
                    txtSecondaryDNS.Text = ethernetData.static_DNS2.value.GetStringFromIp();
                    break;

                case DHCP.CLIENT:
                    lblDynamicIP.Text = ethernetData.Address.value.GetStringFromIp();
                    break;

                case DHCP.SERVER:
                    txtStaticIP.Text = ethernetData.server_Address.value.GetStringFromIp();
                    txtStaticSubnet.Text = ethernetData.server_Subnet.value.GetStringFromIp();
                    txtStaticGateway.Text = ethernetData.server_Gateway.value.GetStringFromIp();
                    break;
            }
           
        }

        //==============================================================================
        void SetStatusText()
        {
            // The address and speed are formatted up front. The link is treated as down when the
            // speed prints as "0".
            string ip = ethernetData.Address.value.GetStringFromIp();
            string linkSpeed = ethernetData.linkSpeed.value.ToString();
            string connections = ethernetData.connections.value.ToString();

            lblStatusValue.Text = "Link down.";
            if (linkSpeed == "0") return;

            lblStatusValue.Text = linkSpeed + "Mb/s Link ";
            if (ethernetData.dhcpMode.value == DHCP.SERVER) lblStatusValue.Text += " DHCP server (" + ip + ") ";
            else if (ethernetData.dhcpMode.value == DHCP.DISABLED) lblStatusValue.Text += " Static IP (" + ip + ") ";
            else lblStatusValue.Text += " DHCP client (" + ip + ") ";
            lblStatusValue.Text += " Connection Count: " + connections;
        }

        //==============================================================================
        void SetupPanels(bool restartRequired)
        {
            // AddPanelToUI_Vertical advances currentY past each panel it places. The final value
            // sets the control's height.
            int currentY = 25;
            int yOffset = 0;
            int xOffset = 0;
            // These are the panels whose visibility this method sets. pnlContainer_Enable is not
            // listed, so its Visible is left as it is.
            Panel[] panels = { pnlContainer_Title, pnlStatus, pnlContain_DHCPMode, pnlContainer_DynamicIPFields,
                        pnlContainer_StaticIPFields, pnlContainerDNS, pnlWarningRestart, pnlWarningServerMode, pnlContainer_Hardware,
            };

            // List order is the on-screen order, top to bottom.
            List<Panel> AddPanels = new List<Panel>
            {
                pnlContainer_Title,
                pnlStatus,
                pnlContain_DHCPMode,
                pnlContainer_Enable,
            };

            switch (cmbDHCP.SelectedIndex)
            {
                // Example for index 0: Title, Status, DHCP, Enable, Static fields, DNS, Hardware,
                // then any warnings.
                case 0:
                    AddPanels.Add(pnlContainer_StaticIPFields);
                    AddPanels.Add(pnlContainerDNS);
                    break;

                case 1: //Client Mode
                    break;

                case 2:
                    AddPanels.Add(pnlContainer_StaticIPFields);
                    break;
            }

            AddPanels.Add(pnlContainer_Hardware);

            // Only cmbEvent passes true, so the restart note appears once the user changes the
            // mode.
            if (restartRequired) AddPanels.Add(pnlWarningRestart);
            if (cmbDHCP.SelectedIndex == 2) AddPanels.Add(pnlWarningServerMode);

            foreach (Panel panel in AddPanels)
            {
                UIHelper.AddPanelToUI_Vertical(panel, yOffset, xOffset, ref currentY);
            }

            // The control resizes to fit the stacked panels plus a 10-pixel margin.
            Size = new Size(Width, currentY + 10);

            // A panel is shown only if it was added above. For example, client mode hides the
            // static fields and DNS.
            foreach (Panel panel in panels)
            {
                bool visible = false;
                foreach (Panel panel2 in AddPanels) { if (panel2 == panel) { visible = true; break; } }
                panel.Visible = visible;
            }

            Helper.InvalidateAndRefreshControl(this);
        }

        //==============================================================================
        bool ValidateIPv4(string address)
        {
            ushort[] u16 = null;
            // Only the success flag is used. The converted halves are discarded.
            return MyConvert.IPv4StringToTwoU16s(address, ref u16, true);
        }

        //==============================================================================
        public override bool SaveUI(ref string err)
        {
            // Edits go to the alternate device, not Solnonix.device, which LoadUI reads from.
            Device device = Solnonix.deviceAlt;
            EthernetData ethernetData = Solnonix.deviceAlt.ethernetData;
            string message = "";
            err = "";

            // Server mode puts a network disruption warning before the standard restart text.
            if (cmbDHCP.SelectedIndex == 2)     //DHCP Server Mode
            {
                message = "DHCP Server Mode is designed for direct connection of two devices." + Environment.NewLine;
                message += "Use of this mode on a network could cause severe disruption to the network!";
                message += Environment.NewLine + Environment.NewLine;
            }

            //Always add
            message += "After applying changes the device will restart." + Environment.NewLine;
            message += "There will be a delay of up to 30s before reconnection can be attempted.";
            message += Environment.NewLine + Environment.NewLine;
            message += "Are you sure you wish to proceed ?";

            string valError = "";
            // Client mode takes no typed addresses, so it validates none. Server mode checks IP,
            // subnet and gateway, and disabled mode also checks both DNS boxes. Every failing
            // field name is collected, so one message lists them all.
            if (cmbDHCP.SelectedIndex != 1)
            {
                valError += ValidateIPv4(txtStaticIP.Text) ? "" : "IP Address" + Environment.NewLine;
                valError += ValidateIPv4(txtStaticSubnet.Text) ? "" : "Subnet Mask" + Environment.NewLine;
                valError += ValidateIPv4(txtStaticGateway.Text) ? "" : "Gateway" + Environment.NewLine;
            }

            if (cmbDHCP.SelectedIndex == 0)
            {
                valError += ValidateIPv4(txtPrimaryDNS.Text) ? "" : "Primary DNS" + Environment.NewLine;
                valError += ValidateIPv4(txtSecondaryDNS.Text) ? "" : "Secondary DNS" + Environment.NewLine;
            }

            // Validation runs before the confirmation dialog, so the user is never asked to apply
            // invalid input, and nothing is written on failure.
            if (valError.Length > 0)
            {
                err = "Failed to validate the following IPv4 values: " + Environment.NewLine + valError + Environment.NewLine + "Please enter valid values.";
                return false;
            }

            // Any answer other than Yes cancels. err is set and no values are changed.
            if ((MyMessageBox.Show(message, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false)) != DialogResult.Yes)
            {
                err = "User cancelled.";
                return false;
            }

            // The combo index is cast back into the DHCP value, mirroring LoadUI.
            ethernetData.dhcpMode.value = (DHCP)cmbDHCP.SelectedIndex;
            ethernetData.enable.value = chkboxEnable.Checked ? INTERFACE.ENABLED : INTERFACE.DISABLED;
            switch (ethernetData.dhcpMode.value)
            {
                case DHCP.DISABLED:
                    ethernetData.static_Address.value = (txtStaticIP.Text == "" ? getU32IpValue("0.0.0.0", "IP address") : getU32IpValue(txtStaticIP.Text, "IP address"));
                    ethernetData.static_Subnet.value = (txtStaticSubnet.Text == "" ? getU32IpValue("0.0.0.0", "IP address") : getU32IpValue(txtStaticSubnet.Text, "IP address"));
                    ethernetData.static_Gateway.value = (txtStaticGateway.Text == "" ? getU32IpValue("0.0.0.0", "IP address") : getU32IpValue(txtStaticGateway.Text, "IP address"));
                    ethernetData.static_DNS1.value = (txtPrimaryDNS.Text == "" ? getU32IpValue("0.0.0.0", "IP address") : getU32IpValue(txtPrimaryDNS.Text, "IP address"));
                    ethernetData.static_DNS2.value = (txtSecondaryDNS.Text == "" ? getU32IpValue("0.0.0.0", "IP address") : getU32IpValue(txtSecondaryDNS.Text, "IP address"));

                    //These next 2 always need to be written to the device even if the text hasn't changed, otherwise they don't apply
                    //that's a bug is the firmware
                    ethernetData.static_DNS1.forceWrite = true;
                    ethernetData.static_DNS2.forceWrite = true;

                    break;

                case DHCP.CLIENT:
                    break;

                case DHCP.SERVER:
                    // Server mode stores the shared text boxes into the server_ properties. The
                    // static_ and DNS values are left untouched.
                    ethernetData.server_Address.value = (txtStaticIP.Text == "" ? getU32IpValue("0.0.0.0", "IP address") : getU32IpValue(txtStaticIP.Text, "IP address"));
                    ethernetData.server_Subnet.value = (txtStaticSubnet.Text == "" ? getU32IpValue("0.0.0.0", "IP address") : getU32IpValue(txtStaticSubnet.Text, "IP address"));
                    ethernetData.server_Gateway.value = (txtStaticGateway.Text == "" ? getU32IpValue("0.0.0.0", "IP address") : getU32IpValue(txtStaticGateway.Text, "IP address"));
                    break;
            }

            // The flag is set only after every value is written. Each earlier return leaves it
            // unchanged.
            Solnonix.deviceAlt.ethernetDataAltered = true;
            return true;
        }

        //==============================================================================
        public override void CustomizeHTML()
        {
            // The Ethernet help section is shown, then only the section for the current DHCP mode.
            ToggleDivVis("ethernet-setup", true);
            DHCPModeHelp(null, null);
        }

        //==============================================================================
        public void UpdateStatus()
        {
            // Each status property is re-read only if it exists. SetStatusText then reads through
            // the ethernetData field, so LoadUI must have run first.
            if (Solnonix.device.ethernetData.linkSpeed != null) Solnonix.device.ethernetData.linkSpeed.ReadValue();
            if (Solnonix.device.ethernetData.Address != null) Solnonix.device.ethernetData.Address.ReadValue();
            if (Solnonix.device.ethernetData.connections != null) Solnonix.device.ethernetData.connections.ReadValue();

            SetStatusText();
        }

        private void Gen_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike GenEvent, this handler has no isLoading check, so a key press always reports
            // a change.
            ValueChanged();
        }

        private void GenEvent(object sender, EventArgs e)
        {
            // Changes made while isLoading is set, such as LoadUI filling the boxes, are not
            // reported.
            if (isLoading) return;
            ValueChanged();
        }

        private void cmbEvent(object sender, EventArgs e)
        {
            if (isLoading) return;
            // Panels are laid out again with the restart warning, then the change is reported and
            // the help sections follow the new mode.
            SetupPanels(true);
            ValueChanged();
            DHCPModeHelp(null, null);
        }

        /// <summary>
        /// Both failure paths, a null result and an exception, show an "Invalid" box naming the
        /// type and return 0.
        /// </summary>
        private uint getU32IpValue(string ip, string type)
        {
            try
            {
                ushort[] temp = null;
                // The return value is ignored here, and a null temp is taken as the failure
                // signal.
                MyConvert.IPv4StringToTwoU16s(ip, ref temp, true);
                if (temp == null)
                {
                    MyMessageBox.Show("Invalid " + type,
                        MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
                    return 0x00000000;
                }
                // The two 16-bit halves are joined into one 32-bit address.
                return MyConvert.TwoU16s_to_U32(temp);
            }
            catch (Exception)
            {
                MyMessageBox.Show("Invalid " + type,
                       MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
                return 0x00000000;
            }
        }

        private void DHCPModeHelp(object sender, EventArgs e)
        {
            // Exactly one of the three mode sections is visible for indexes 0 to 2.
            ToggleDivVis(dhcpMode_Disabled, cmbDHCP.SelectedIndex == 0);
            ToggleDivVis(dhcpMode_Client, 1 == cmbDHCP.SelectedIndex);
            ToggleDivVis(dhcpMode_Server, 2 == cmbDHCP.SelectedIndex);
        }
    }
}
