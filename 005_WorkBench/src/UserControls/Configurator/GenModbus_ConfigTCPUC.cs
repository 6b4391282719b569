/*
 * A Modbus TCP settings page: it reads the TCP message timeout from the device's most recent
 * Modbus data into a spinner and writes it back in tenths of a second. LoadUI runs LoadData, then
 * SetupPanels to stack and show the panels, then CustomizeHTML to switch named page sections on or
 * off from the mode of port 2 and the device's macro flags. Spinner edits reach the base
 * ValueChanged only while isLoading is false.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Define.Utilities;
using WorkBench.UI.ColorTheme;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator
{
    public partial class GenModbus_ConfigTCPUC : BaseChannelClassUC
    {
        public event EventHandler WriteCustom;

        /// <summary>
        /// Assigning Parent here ties the control to contentPanel, and CustomizeHTML later casts
        /// Parent.Parent to MainUC. The tab image checks run in order, so a later true flag
        /// overrides an earlier one: a generic Modbus macro device gets the Modbus tab even if the
        /// other flags are also set.
        /// </summary>
        public GenModbus_ConfigTCPUC(Panel contentPanel)
        {
            InitializeComponent();
            this.Parent = contentPanel;

            selChannel = "1";
            loadingText = Solnonix.device.isCustomMacroGenericModbus ? "Modbus" : "Ports";
            applyImage = "btn_Apply_Ports.png";
            tabImage = Solnonix.device.isNimbusIoTBridge ? "tab_RS485.png" : "tab_SerialPort.png";
            tabImage = Solnonix.device.isZenIotG3 ? "tab_Ports.png" : tabImage;
            tabImage = Solnonix.device.isCustomMacroGenericModbus ? "tab_Modbus.png" : tabImage;
            footerColor = ConfigColors.clrApplyFooter_Ports;
            applyTextColor = ConfigColors.clrApplyText_Ports;
        }

        public void SetupPanels()
        {
            int vertOffset = 45;
            int horOffset = 0;
            int margin = 5;

            List<Panel> allPanels = new List<Panel>()
            {
                pnlSeperator,
                pnlModbusTCPTitle,
                pnlModbusTCPMode,
                pnlIPAddress
            };
            List<Panel> visPanels = new List<Panel>()
            {
                pnlModbusTCPTitle,
                pnlModbusTCPMode,
                pnlIPAddress
            };

            for (int i = 0; i < visPanels.Count; i++)
            {
                // vertOffset starts at 45 and is passed by ref, so the value the helper leaves in
                // it becomes the starting offset for the next panel, in list order.
                UIHelper.AddPanelToUI_Vertical(visPanels[i], margin, horOffset, ref vertOffset);
            }

            for (int i = 0; i < allPanels.Count; i++)
            {
                // Despite its name, this flag ends up true only for panels found in visPanels.
                // Those panels are shown, and pnlSeperator, the one panel missing from visPanels,
                // is hidden. pnlTCPTimeout is in neither list and keeps its current visibility.
                bool hide = false;
                for (int j = 0; j < visPanels.Count; j++)
                {
                    if (allPanels[i] == visPanels[j])
                    {
                        hide = true;
                        break;
                    }
                }
                allPanels[i].Visible = hide;
            }
        }

        public override bool LoadUI(ref string err)
        {
            // Order matters: values are filled first, then panels are laid out and sections
            // toggled. The result reports only LoadData's outcome, which is always true here.
            loadSuccess = LoadData();

            SetupPanels();
            CustomizeHTML();

            return loadSuccess;
        }

        public bool LoadData()
        {
            // Clearing the styles drops the designer's fixed 60 and 150 pixel column widths before
            // the row is rebuilt.
            tblStationIPAddress.ColumnStyles.Clear();

            if (Solnonix.device.isCustomMacroGenericModbus)
            {
                GenericMbDataClass tempMBData = DataClassHelper.GetMostRecentMbData(selChannel, Solnonix.device, Solnonix.deviceAlt);

                if (Solnonix.isSimMode)
                    tempMBData.AssignSimulationValues();

                // The timeout is stored as a whole number of tenths of a second, so a stored 25
                // shows as 2.5. The spinner accepts only 0.1 to 25.5, so a stored value outside 1
                // to 255 makes the Value setter throw.
                if (tempMBData?.timeoutTCP?.value != null)
                {
                    numTCPTimeout.Value = ((decimal)tempMBData.timeoutTCP.value / 10);
                }
            }            

            // Row 0 is rebuilt with fixed station ID, address and port text. Because Clear runs
            // first, indexes 0 to 2 below refer to these three labels in the order they were
            // added.
            tblStationIPAddress.Controls.Clear();
            tblStationIPAddress.Controls.Add(new Label() { Text = "1" }, 0, 0);
            tblStationIPAddress.Controls.Add(new Label() { Text = "192.168.1.25" }, 1, 0);
            tblStationIPAddress.Controls.Add(new Label() { Text = "502" }, 2, 0);

            tblStationIPAddress.Controls[0].Anchor = AnchorStyles.Right;
            tblStationIPAddress.Controls[1].Anchor = AnchorStyles.Right;
            tblStationIPAddress.Controls[2].Anchor = AnchorStyles.Left;

            return true;
        }

        public override bool SaveUI(ref string err)
        {
            if (Solnonix.device.isCustomMacroGenericModbus)
            {
                int index = Solnonix.deviceAlt.GetAltIndexOfMb_AddIfItDoesntExist(selChannel, Solnonix.device);
                GenericMbDataClass localMBData = Solnonix.deviceAlt.listMBData[index];

                // Converting back multiplies by ten, so 2.5 seconds is saved as 25. The spinner's
                // single decimal place and 25.5 maximum keep the product whole and within ushort
                // range.
                localMBData.timeoutTCP.value = (ushort)(numTCPTimeout.Value * 10);
            }

            return true;
        }

        public override void CustomizeHTML()
        {
            MainUC mainUC = (MainUC)Parent.Parent;

            // isLoaded is always true and both macro-loaded flags are always false, so the
            // sections gated only by those flags are switched off on every call.
            bool isLoaded = true;
            bool isModbusCustomMacroLoaded = false;
            bool isCustomMacroLoaded = false;

            /*            
             * Port Configuration            
            */
           
            Port port = Solnonix.device.GetPortUsingNum(2);
            // Sections depend on the mode of port 2. With port 2 as an RTU slave, modbus-setting
            // and slave-address are shown, while message-time-out and polling-rate are hidden. As
            // an RTU master, the latter two appear only if the macro is neither an IAQ sensor nor
            // empty.
            bool isModbusMasterSelected = port.mode == Port.Mode.MB_RTU_MASTER;

            ToggleDivVis("modbus-mode", isLoaded);
            ToggleDivVis("modbus-setting", (((isModbusMasterSelected && !Solnonix.device.isCustomMacroIAQSensor && !Solnonix.device.customMacroIsEmpty)
                || port.mode == Port.Mode.MB_RTU_SLAVE) && isLoaded));
            ToggleDivVis("message-time-out", (isModbusMasterSelected && !Solnonix.device.isCustomMacroIAQSensor && !Solnonix.device.customMacroIsEmpty) && isLoaded);
            ToggleDivVis("polling-rate", (isModbusMasterSelected && !Solnonix.device.isCustomMacroIAQSensor && !Solnonix.device.customMacroIsEmpty) && isLoaded);
            ToggleDivVis("slave-address", (port.mode == Port.Mode.MB_RTU_SLAVE) && isLoaded);
            ToggleDivVis("manage-applications", (isModbusMasterSelected) && isLoaded);
            ToggleDivVis("modbus-master-application", (isModbusMasterSelected) && isLoaded);
            ToggleDivVis("modbus-master-application-loaded", (isModbusMasterSelected) && isModbusCustomMacroLoaded);
            ToggleDivVis("iaq-sensor-application", (isModbusMasterSelected) && isLoaded);
            ToggleDivVis("custom-macro", (isModbusMasterSelected) && isLoaded);

            ToggleDivVis("modbus-master-station-address", isModbusCustomMacroLoaded);
            ToggleDivVis("modbus-master-register-type", isModbusCustomMacroLoaded);
            ToggleDivVis("modbus-master-start-address", isModbusCustomMacroLoaded);
            ToggleDivVis("modbus-master-parameter-size", isModbusCustomMacroLoaded);
            ToggleDivVis("modbus-master-number-of-parameters", isModbusCustomMacroLoaded);
            ToggleDivVis("modbus-master-message-status", isModbusCustomMacroLoaded);
            ToggleDivVis("modbus-master-table", isModbusCustomMacroLoaded);

            /*            
             * IAQ Configuration            
            */
            ToggleDivVis("sensor-configuration", isCustomMacroLoaded);
            ToggleDivVis("scan-sensor", isCustomMacroLoaded);
            ToggleDivVis("factory-reset-sensors", isCustomMacroLoaded);
            ToggleDivVis("sensor-no", isCustomMacroLoaded);
            ToggleDivVis("sensor-serial-number", isCustomMacroLoaded);
            ToggleDivVis("sensor-name", isCustomMacroLoaded);
            ToggleDivVis("sensor-type", isCustomMacroLoaded);
            ToggleDivVis("sensor-options", isCustomMacroLoaded);
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            // Events raised while isLoading is true are dropped, so only changes made outside
            // loading reach the base ValueChanged.
            if (isLoading == false)
                ValueChanged();
        }

        /// <summary>
        /// Wired to KeyDown, so each key press in the spinner is reported as well, not only
        /// committed value changes.
        /// </summary>
        private void ValueChanged(object sender, KeyEventArgs e)
        {
            if (isLoading == false)
                ValueChanged();
        }

        private void GenModbus_ConfigUC_Load(object sender, EventArgs e)
        {

        }
    }
}
