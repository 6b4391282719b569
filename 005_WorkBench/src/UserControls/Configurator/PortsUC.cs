/*
 * Edits the device's serial ports: mode, baud rate, data bits, parity, transmit delay and
 * station ID of the port picked in cmbPort. The settings live in the Port objects of
 * Solnonix.deviceAlt; SaveUI stores the controls there and sets genPortDataAltered, and
 * Device.WritePortSetup writes the differences on Apply. "Configure Link" raises
 * ConfigureLinkClicked, which takes the user to the Remote I/O link set-up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.UI.ColorTheme;
using ProductInfo = Define.ProductInfo;

namespace WorkBench.UserControls.Configurator
{
    public partial class PortsUC : BaseTabClassUC
    {
        /// <summary>
        /// Raised only by btnConfigureLink_Click, with this control as sender and empty event args.
        /// </summary>
        public event EventHandler ConfigureLinkClicked;

        /// <summary>
        /// These ids name the sections that ScrollToDivAndSelect and ToggleDivVis act on;
        /// id_Settings is used by both.
        /// </summary>
        private const string id_Mode = "port-mode";
        private const string id_Settings = "port-settings";
        private const string id_StationID = "station-id";

        /// <summary>
        /// The portNum of the port on screen, or -1 before any port has loaded. LoadUI uses it to
        /// reselect the same port after a reload, and SaveUI uses it to find the port to write.
        /// </summary>
        private int selPortNum = -1;
        /// <summary>
        /// Holds the Mode behind each cmbMode item in the same order, so SaveUI can turn
        /// SelectedIndex back into a Mode.
        /// </summary>
        private List<Port.Mode> listModes = new List<Port.Mode>();

        public PortsUC(Panel contentPanel)
        {
            InitializeComponent();
            this.Parent = contentPanel;

            loadingText = "Ports";
            applyImage = "btn_Apply_Ports.png";
            tabImage = Solnonix.device.isNimbusIoTBridge ? "tab_RS485.png" : "tab_SerialPort.png";
            // This runs second, so a device that reports both flags gets tab_Ports.png.
            tabImage = Solnonix.device.isZenIotG3 ? "tab_Ports.png" : tabImage;
            footerColor = ConfigColors.clrApplyFooter_Ports;
            applyTextColor = ConfigColors.clrApplyText_Ports;

            // The list orders follow the enums, so an index is the enum value.
            Port names = new Port();
            // Each loop stops before UNKNOWN, so UNKNOWN never gets an item. The single Port
            // instance is used only to format the names.
            for (Port.Baud b = Port.Baud._2400; b < Port.Baud.UNKNOWN; b++) { names.baud = b; cmbBaud.Items.Add(names.GetBaudAsString()); }
            for (Port.DataBits d = Port.DataBits._8; d < Port.DataBits.UNKNOWN; d++) { names.dataBits = d; cmbDataBits.Items.Add(names.GetDataBitsAsString()); }
            for (Port.Parity p = Port.Parity.NONE; p < Port.Parity.UNKNOWN; p++) { names.parity = p; cmbParity.Items.Add(names.GetParityAsString()); }
            for (Port.TxDelay t = Port.TxDelay._2ms; t < Port.TxDelay.UNKNOWN; t++) { names.txDelay = t; cmbTxDelay.Items.Add(names.GetTxDelayAsString()); }
        }

        public override bool LoadUI(ref string err)
        {
            // The previous flag is restored at the end, so a caller that was already loading stays
            // in loading state.
            bool wasLoading = isLoading;
            isLoading = true;

            cmbPort.Items.Clear();
            foreach (Port port in Solnonix.deviceAlt.listPorts)
            {
                cmbPort.Items.Add("Port " + port.portNum + " (" + port.GetTypeAsString() + ")");
            }

            // For example, if selPortNum is 3 and no port 3 exists, FindIndex gives -1 and the
            // first port is chosen; with no ports the selection stays -1.
            int index = Solnonix.deviceAlt.listPorts.FindIndex(p => p.portNum == selPortNum);
            cmbPort.SelectedIndex = index != -1 ? index : (cmbPort.Items.Count > 0 ? 0 : -1);
            // The && short-circuit keeps listPorts from being indexed at -1 when no port is
            // selected.
            loadSuccess = cmbPort.SelectedIndex != -1 && LoadPort(Solnonix.deviceAlt.listPorts[cmbPort.SelectedIndex]);

            isLoading = wasLoading;
            CustomizeHTML();
            return loadSuccess;
        }

        private bool LoadPort(Port port)
        {
            selPortNum = port.portNum;
            lblTypeValue.Text = port.GetTypeAsString();

            // Ethernet adapters only run their best mode; serial ports offer the slave and
            // master modes that ModeIsCompatibleWithPortType accepts.
            listModes.Clear();
            if (ProductInfo.ProductInfo.IsXPort(port.type)) listModes.Add(port.GetBestModeBasedOnPortType());
            else listModes.AddRange(new Port.Mode[] { Port.Mode.MB_RTU_SLAVE, Port.Mode.MB_RTU_MASTER, Port.Mode.GALNETIX });
            // Appending the current mode when it is not offered means IndexOf below always finds
            // it.
            if (!listModes.Contains(port.mode)) listModes.Add(port.mode);

            Port names = new Port();
            cmbMode.Items.Clear();
            foreach (Port.Mode mode in listModes) { names.mode = mode; cmbMode.Items.Add(names.GetModeAsString()); }
            cmbMode.SelectedIndex = listModes.IndexOf(port.mode);

            // UNKNOWN clears the selection, and SaveUI then leaves the stored value as it was.
            cmbBaud.SelectedIndex = port.baud == Port.Baud.UNKNOWN ? -1 : (int)port.baud;
            cmbDataBits.SelectedIndex = port.dataBits == Port.DataBits.UNKNOWN ? -1 : (int)port.dataBits;
            cmbParity.SelectedIndex = port.parity == Port.Parity.UNKNOWN ? -1 : (int)port.parity;
            cmbTxDelay.SelectedIndex = port.txDelay == Port.TxDelay.UNKNOWN ? -1 : (int)port.txDelay;
            // The value is clamped to the 1..247 range; a stored 0 shows as 1 and is saved back as
            // 1.
            numStationID.Value = Math.Max(numStationID.Minimum, Math.Min(numStationID.Maximum, port.stationID));

            pnlSettings.Visible = !ProductInfo.ProductInfo.IsXPort(port.type);
            return true;
        }

        public override bool SaveUI(ref string err)
        {
            Port port = Solnonix.deviceAlt.GetPortUsingNum(selPortNum);
            // This happens when selPortNum is still -1 or that port has left listPorts.
            if (port == null)
            {
                err = "Port " + selPortNum + " not found";
                return false;
            }

            // An empty selection keeps the port's current value. The station ID is always written,
            // and the byte cast cannot overflow within 1..247.
            if (cmbMode.SelectedIndex != -1) port.mode = listModes[cmbMode.SelectedIndex];
            if (cmbBaud.SelectedIndex != -1) port.baud = (Port.Baud)cmbBaud.SelectedIndex;
            if (cmbDataBits.SelectedIndex != -1) port.dataBits = (Port.DataBits)cmbDataBits.SelectedIndex;
            if (cmbParity.SelectedIndex != -1) port.parity = (Port.Parity)cmbParity.SelectedIndex;
            if (cmbTxDelay.SelectedIndex != -1) port.txDelay = (Port.TxDelay)cmbTxDelay.SelectedIndex;
            port.stationID = (byte)numStationID.Value;

            // The flag is set on every successful save, even when no value changed.
            Solnonix.deviceAlt.genPortDataAltered = true;
            return true;
        }

        public override void CustomizeHTML()
        {
            // Keeps the settings section shown or hidden to match pnlSettings, which LoadPort
            // sets.
            ToggleDivVis(id_Settings, pnlSettings.Visible);
        }

        #region Events

        private void cmbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when LoadUI sets SelectedIndex itself.
            if (isLoading || cmbPort.SelectedIndex == -1) return;

            // Edits of the port on screen are kept before another port is shown.
            if (currentUIaltered)
            {
                string err = "";
                // selPortNum still holds the old port here because LoadPort has not run yet, so
                // the edits go to that port. The error text is discarded.
                SaveUI(ref err);
            }

            // Loading mode stops LoadPort's control updates from reaching ValueChanged through
            // GenEvent.
            isLoading = true;
            LoadPort(Solnonix.deviceAlt.listPorts[cmbPort.SelectedIndex]);
            isLoading = false;
            CustomizeHTML();
        }

        private void btnConfigureLink_Click(object sender, EventArgs e)
        {
            ConfigureLinkClicked?.Invoke(this, EventArgs.Empty);
        }

        private void GenEvent(object sender, EventArgs e)
        {
            // Changes made by code while loading are not reported as edits.
            if (isLoading) return;
            ValueChanged();
        }

        /// <summary>
        /// Clicking a label scrolls to and selects the matching section.
        /// </summary>
        private void Mode_Click(object sender, EventArgs e) { ScrollToDivAndSelect(id_Mode); }
        private void Settings_Click(object sender, EventArgs e) { ScrollToDivAndSelect(id_Settings); }
        private void StationID_Click(object sender, EventArgs e) { ScrollToDivAndSelect(id_StationID); }

        #endregion
    }
}
