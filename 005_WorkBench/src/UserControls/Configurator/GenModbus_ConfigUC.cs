/*
 * Binds one channel's Modbus settings to this control: ReloadUI reads the latest Modbus data for
 * the selected channel into the controls, SaveUItoDataClass_MB writes them back into the deviceAlt
 * copy, and SetupPanels stacks and shows only the panels that suit the stored mode and port 2's
 * state. Baud rate and parity travel packed in one comParameters word that the three Get helpers
 * unpack. Choosing RTU Master without the Generic Modbus custom macro on the device leads to an
 * offer to upload it, raised through WriteCustom. Edits reach the base class's ValueChanged only
 * while isLoading is false, and label clicks scroll a help page to the matching div.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Define;
using Define.Utilities;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices; // for DLL

using ProductInfo = Define.ProductInfo;

using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator

{
    public partial class GenModbus_ConfigUC : BaseChannelClassUC
    {
        /// <summary>
        /// Raised after the user agrees to upload the Modbus Master macro, once
        /// PluginComms.customMacroUpdatePath holds the file to send.
        /// </summary>
        public event EventHandler WriteCustom;

        /// <summary>
        /// Path found by uploadCustomeMacro, or null when no macro file exists.
        /// </summary>
        public String          customMacro = "";

        /// <summary>
        /// Raw values compared with modbusMode.value; any other stored value matches no branch in
        /// SaveUItoDataClass_MB or SetupPanels.
        /// </summary>
        public enum ModbusMode
        {
            SLAVE   = 1,
            MASTER  = 7,
            NONE    = 0,
        }
        /// <summary>
        /// Set from the stored mode, not from the radio buttons; CustomiseHTML reads it.
        /// </summary>
        private bool isSlaveMode = false;

        /// <summary>
        /// Div ids passed to ToggleDivVis and ScrollToDivAndSelect.
        /// </summary>
        private const string id_modbusMode      = "modbus-mode";
        private const string id_modbusSetting   = "modbus-setting";
        private const string id_slaveAddress    = "slave-address";
        private const string id_pollingRate     = "polling-rate";
        private const string id_msgTimeOut      = "message-time-out";

        public GenModbus_ConfigUC()
        {
            InitializeComponent();
            
        }
        public bool LoadUI()
        {
            return ReloadUI();
        }
        /// <summary>
        /// Returns false and restores the cursor if the data has not been read yet and the read
        /// fails.
        /// </summary>
        public bool ReloadUI()
        {
            isLoading = true;
            this.Cursor = Cursors.WaitCursor;

            GenericMbDataClass thisDevAltMb = DataClassHelper.GetMostRecentMbData(selChannel, Solnonix.device, Solnonix.deviceAlt);

            if (!thisDevAltMb.hasBeenRead)
            {
                if (!thisDevAltMb.ReadAllProperties())
                {
                    isLoading = false;
                    this.Cursor = Cursors.Default;
                    return false;
                }
            }

            // now ready to update

            this.isSlaveMode = (thisDevAltMb.modbusMode.value == (ushort)ModbusMode.SLAVE);

            // Stored in hundredths of a second: 150 becomes 1.50. Zero is skipped because the
            // control's minimum is 0.01 and setting Value below Minimum throws.
            if (thisDevAltMb.pollingRate.value > 0)
            {
                numPollingRate.Value = (Decimal)thisDevAltMb.pollingRate.value / 100;
            }
            // Stored in tenths: 25 becomes 2.5 s; zero is skipped for the same reason.
            if (thisDevAltMb.pollingTimeOut.value > 0)
            {
                numPollingTimeOut.Value = (Decimal)thisDevAltMb.pollingTimeOut.value / 10;
            }

            numSlaveAddress.Value = (Decimal)thisDevAltMb.slaveAddress.value;

            // May set radio buttons, and outside sim mode without the custom macro it also saves
            // to the data class.
            setModbusModeRadioButton(thisDevAltMb);

            // The 3-bit mask gives 0 to 7, one per baud entry; 0x23 gives index 3, which is 19200.
            ushort baudRates = GetBaudRate(thisDevAltMb.comParameters.value);
            if (baudRates < 8)
            {
                cmbBaudRate.SelectedIndex = baudRates;
            }

            // Bits 4 and 5 give 0 to 3; only 0 to 2 map to None, Odd, Even, so 3 leaves the
            // selection unchanged.
            ushort parity = GetParity(thisDevAltMb.comParameters.value);

            if (parity < 3)
            {
                cmbParity.SelectedIndex = parity;
            }

          

            // Cleared after all controls are filled so the load is not seen as a user edit.
            currentUIaltered = false;
            isLoading = false;
            SetupPanels();
            CustomiseHTML();
            this.Cursor = Cursors.Default;
            return true;
        }
        /// <summary>
        /// Copies the controls into the deviceAlt Modbus entry for this channel, adding the entry
        /// if missing.
        /// </summary>
        public void SaveUItoDataClass_MB()
        {
            //========= MB =========
            int index = Solnonix.deviceAlt.GetAltIndexOfMb_AddIfItDoesntExist(this.selChannel, Solnonix.device);
            GenericMbDataClass thisDevAltMb = Solnonix.deviceAlt.listMBData[index];

            // The polling and slave fields below follow the mode stored before this save; the
            // radio choice is applied only after them.
            this.isSlaveMode = (thisDevAltMb.modbusMode.value == (ushort)ModbusMode.SLAVE);

            if (thisDevAltMb.modbusMode.value == (ushort)ModbusMode.MASTER)
            {
                // Seconds back to stored units: 1.50 becomes 150 and 2.5 becomes 25.
                thisDevAltMb.pollingRate.value = (ushort)(numPollingRate.Value * 100);
                thisDevAltMb.pollingTimeOut.value = (ushort)(numPollingTimeOut.Value * 10);
            }
            else if (thisDevAltMb.modbusMode.value == (ushort)ModbusMode.SLAVE)
            {
                thisDevAltMb.slaveAddress.value = (ushort)numSlaveAddress.Value;
            }

            // Baud index in bits 0 to 2 and parity in bits 4 and 5: index 3 with Even (2) gives 3
            // | 32 = 0x23. Bit 3, read by GetDataBites, is left 0.
            thisDevAltMb.comParameters.value = (ushort)( cmbBaudRate.SelectedIndex | (cmbParity.SelectedIndex << 4) );
            thisDevAltMb.comParametersMaster.value = thisDevAltMb.comParameters.value;

            if (rBtnMbMaster.Checked)
            {
                if (Solnonix.device.isCustomMacroGenericModbus) 
                {
                    thisDevAltMb.modbusMode.value = (ushort)ModbusMode.MASTER;
                    Solnonix.device.isModbusModeMaster = true;
                }
                else
                {
                    // Either sets MASTER after the user agrees or turns the radio back to slave.
                    uploadCustomeMacro(thisDevAltMb);
                }
            }
            else if (rBtnMbSlave.Checked) 
            {
                thisDevAltMb.modbusMode.value = (ushort)ModbusMode.SLAVE;
                Solnonix.device.isModbusModeMaster = false;
            }

            this.currentUIaltered = false;
        }
        /// <summary>
        /// Lays out the panels picked from the stored mode and port 2, top-down from y = 45 with
        /// 5-pixel gaps, in the order they are added to mandatoryPanels.
        /// </summary>
        public void SetupPanels()
        {
            int yOff = 45;
            int yExtra = 0;
            int yGaps = 5;

            List<Panel> allPanels = new List<Panel>(new Panel[] 
            {
                pnlModbusTitleContainer,
                pnlPortSetting,
                pnlMbModeTitleContainer,
                pnlMasterContents,
                pnlDataBits,
                pnlSlaveAddress,
                pnlModbusMode,
                pnlRestoreMode 
            });

            // The four title, mode and port panels always show; the rest depend on the stored mode
            // and the port check.
            List<Panel> mandatoryPanels = new List<Panel>();

            mandatoryPanels.Add(pnlMbModeTitleContainer);
            mandatoryPanels.Add(pnlModbusMode);
            mandatoryPanels.Add(pnlModbusTitleContainer);
            mandatoryPanels.Add(pnlPortSetting);

            GenericMbDataClass thisDevAltMb = DataClassHelper.GetMostRecentMbData(this.selChannel, Solnonix.device, Solnonix.deviceAlt);

            if (thisDevAltMb.modbusMode.value == (ushort)ModbusMode.MASTER)
            {
                mandatoryPanels.Add(pnlMasterContents);
            }
            else if (thisDevAltMb.modbusMode.value == (ushort)ModbusMode.SLAVE)
            {
                mandatoryPanels.Add(pnlSlaveAddress);
            }

            // Port 2 is the one this control checks and RestorePort rewrites.
            Port thisPort = Solnonix.device.GetPortUsingNum(2);

            if (!thisPort.ModeIsCompatibleWithPortType())
            {
                mandatoryPanels.Add(pnlRestoreMode);
            }

            for (int i = 0; i < mandatoryPanels.Count; i++)
            {
                UIHelper.AddPanelToUI_Vertical(mandatoryPanels[i], yGaps, yExtra, ref yOff);
            }
            // Hides every panel that is not in mandatoryPanels; pnlDataBits is never added, so it
            // is always hidden.
            for (int i = 0; i < allPanels.Count; i++)
            {
                bool visible = false;
                for (int j = 0; j < mandatoryPanels.Count; j++)
                {
                    if (mandatoryPanels[j] == allPanels[i])
                    {
                        visible = true;
                        break;
                    }
                }

                allPanels[i].Visible = visible;
            }
        }
        /// <summary>
        /// In slave mode shows the slave-address help and hides the polling-rate and time-out help;
        /// in master mode the reverse.
        /// </summary>
        public void CustomiseHTML()
        {
            ToggleDivVis(id_msgTimeOut,     !isSlaveMode);
            ToggleDivVis(id_pollingRate,    !isSlaveMode);
            ToggleDivVis(id_slaveAddress, isSlaveMode);
        }
        /// <summary>
        /// In sim mode or when the custom macro is on the device, the radio follows the stored mode
        /// and any value but MASTER selects slave. Otherwise slave is forced and saved, so the data
        /// class becomes SLAVE.
        /// </summary>
        private void setModbusModeRadioButton(GenericMbDataClass mbData)
        {
            if (Solnonix.isSimMode)
            {
                if (mbData.modbusMode.value == (ushort)ModbusMode.MASTER)
                {
                    rBtnMbMaster.Checked = true;
                    Solnonix.device.isModbusModeMaster = true;
                }
                else
                {
                    rBtnMbSlave.Checked = true;
                    Solnonix.device.isModbusModeMaster = false;
                }
            }
            else
            {
                if (Solnonix.device.isCustomMacroGenericModbus)
                {
                    if (mbData.modbusMode.value == (ushort)ModbusMode.MASTER)
                    {
                        rBtnMbMaster.Checked = true;
                        Solnonix.device.isModbusModeMaster = true;
                    }
                    else
                    {
                        rBtnMbSlave.Checked = true;
                        Solnonix.device.isModbusModeMaster = false;
                    }
                }
                else
                {
                    rBtnMbSlave.Checked = true;
                    Solnonix.device.isModbusModeMaster = false;
                    this.SaveUItoDataClass_MB();
                }
            }
        }
        /// <summary>
        /// Looks in "cmp\Misc. Custom" beside the running assembly for the newest Generic Modbus
        /// macro; returns null after an error message if no such file exists.
        /// </summary>
        private String getCustomMacroPath()
        {
            String cmpDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\cmp\\Misc. Custom\\";
            String nakedFileName = "";
            String fullFilePath = "";

            Define.MacroWriter.MacroWriter.GetLatestVersionOfMacro(cmpDir, Solnonix.stMacroMatch_GenericModbus, ref nakedFileName, ref fullFilePath, false);
            if (!File.Exists(fullFilePath))
            {
                MyMessageBox.Show("Custom macro does not exist.", MyMessageBox.Icons.CROSS);
                return null;
            }
            return fullFilePath;
        }
        public void uploadCustomeMacro(GenericMbDataClass altMbData)
        {
            customMacro = getCustomMacroPath();
            string message = "";

            // The warning differs for an empty custom-macro slot and an occupied one, whose macro
            // would be overwritten.
            if (Solnonix.device.customMacroIsEmpty)
            {
                message = "The Modbus Master macro is not installed in your device, ";
                message += "Do you wish to upload Modbus Master macro to you device? \r\r";
                message += "Loading a custom macro will delete any stored passwords and could change configuration settings.";
            }
            else
            {
                message = "You already have a custom macro installed on this device! ";
                message += "Installing the Modbus Master macro will overwrite your existing custom macro. \r\r";
                message += "Are you sure you want to do this?";
            }

            // The message is shown only when a macro file was found; otherwise the radio falls
            // back to slave with no prompt.
            if (customMacro != null)
            {
                DialogResult result = MyMessageBox.Show(message, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO);

                if (result == DialogResult.Yes)
                {
                    // MASTER is set even when no handler is attached to WriteCustom.
                    if (WriteCustom != null)
                    {
                        WorkBench.ComClasses.PluginComms.customMacroUpdatePath = customMacro;
                        WriteCustom(this, EventArgs.Empty);
                    }
                    altMbData.modbusMode.value = (ushort)ModbusMode.MASTER;
                    Solnonix.device.isModbusModeMaster = true;
                }
                else
                {
                    // Setting Checked raises CheckedChanged, so ModbusModeChanged runs again.
                    rBtnMbSlave.Checked = true;
                    Solnonix.device.isModbusModeMaster = false;
                }
            }
            else
            {
                rBtnMbSlave.Checked = true;
                Solnonix.device.isModbusModeMaster = false;
            }
        }

        /// <summary>
        /// Bits 0 to 2: 0x2B gives 3.
        /// </summary>
        public UInt16 GetBaudRate(UInt16 comParameters)
        {
            return (ushort)(comParameters & 0x0007);
        }
        /// <summary>
        /// Bit 3: 0x2B gives 1.
        /// </summary>
        public UInt16 GetDataBites(UInt16 comParameters)
        {
            return (ushort)((comParameters & 0x0008) >> 3);
        }
        /// <summary>
        /// Bits 4 and 5: 0x2B gives 2.
        /// </summary>
        public UInt16 GetParity(UInt16 comParameters)
        {
            return (ushort)((comParameters & 0x0030) >> 4);
        }
        /// <summary>
        /// Shared by the combos and by both ValueChanged and KeyUp of the numeric boxes;
        /// KeyEventArgs derives from EventArgs, so one signature fits all. Calls made while loading
        /// are dropped.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.ValueChanged();
            }
        }
        private void btnRestoreClicked(object sender, EventArgs e)
        {
            RestorePort();
        }
        /// <summary>
        /// Comms are paused around the port write; the catch-all lets ResumeComms run after either
        /// message.
        /// </summary>
        private void RestorePort()
        {
            PauseComms();
            bool isError = false;
            
            try
            {
                Port curPort = Solnonix.device.GetPortUsingNum(2);
                Port.Mode bestMode = curPort.GetBestModeBasedOnPortType();

                if (curPort.WritePortMode(bestMode))
                {
                    // Mirrors the written mode into deviceAlt so SetupPanels sees port 2 as
                    // compatible.
                    Solnonix.deviceAlt.GetPortUsingNum(2).mode = bestMode;
                    this.SetupPanels();
                }
                else
                {
                    isError = true;
                }
            }
            catch
            {
                isError = true;
            }

            if (isError)
            {
                MyMessageBox.Show("Error communicating with device", MyMessageBox.Icons.CROSS);
            }
            else
            {
                MyMessageBox.Show("Mode sucessfully restored", MyMessageBox.Icons.TICK);
            }
            ResumeComms();
        }

        /// <summary>
        /// Unlike the other value handlers this does not check isLoading, so radio changes during
        /// ReloadUI still reach the base ValueChanged.
        /// </summary>
        private void ModbusModeChanged(object sender, EventArgs e)
        {
            ValueChanged();
        }

        private void modbusSetting_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_modbusSetting);
        }

        private void slaveAddress_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_slaveAddress);
        }

        private void msgTimeOut_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_msgTimeOut);
        }

        private void pollingRate_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_pollingRate);
        }

        private void modbusMode_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_modbusMode);
        }
    }
}
