/*
 * Edits one relay channel's settings, loading them from the most recent relay data and writing
 * changes into the editable copy kept in Solnonix.deviceAlt. LoadUI runs LoadChannel first.
 * LoadChannel saves any pending edits, reads the relay if needed and fills the controls through
 * LoadData. SetupModuleUIforMode then stacks only the panels that apply and refreshes the
 * help-page divs. The source combo index stands for the relay's dataSource register value: 0 is
 * disabled, 1–4 are digital inputs A–D, and 5 is setpoints, mapped either to a single setpoint
 * register or to a shared OR-mask register. Setpoint selections live in the 16 selector panels'
 * Tag values, and SaveUI turns them back into a bitmask; every user edit calls ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WorkBench.UI.ColorTheme;
using WorkBench.DataClasses;
using Define.Utilities;
using WorkBench.RegMaps;

namespace WorkBench.UserControls.Configurator
{
    public partial class RelaysUC : BaseChannelClassUC
    {
        /// <summary>
        /// Selector panels in setpoint order: index i is setpoint i+1 and bit i of an OR mask. Tag
        /// "1" marks a selected setpoint and "0" an unselected one.
        /// </summary>
        private Panel[] arrPnlRef_RelaySPs;

        /// <summary>
        /// Element ids in the help page, used by CustomizeHTML to show or hide divs and by the
        /// click handlers to scroll to them.
        /// </summary>
        private const string id_Zen_Img = "zen-img";
        private const string id_Mini_Img = "zen-mini-img";
        private const string id_MiniABC_Desc = "zen-mini-A-to-C-desc";
        private const string id_MiniD_Desc = "zen-mini-D-desc";
        private const string id_NimA_Img = "nimbus-A-img";
        private const string id_NimBC_Img = "nimbus-BC-img";
        private const string id_NimD_Img = "nimbus-D-img";
        private const string id_NimA_Desc = "nimbus-A-desc";
        private const string id_NimBC_Desc = "nimbus-BC-desc";
        private const string id_NimD_Desc = "nimbus-D-desc";
        private const string id_Name = "name";
        private const string id_Source = "source";
        private const string id_TriggerSP = "trigger-setpoints";
        private const string id_TriggerState = "trigger-state";
        private const string id_TriggerDashStatus = "trigger-dash-status";

        private const string id_Status = "dio-source";
        private const string id_Relays = "relay-source";

        public RelaysUC()
        {
            InitializeComponent();

            // Values for the inherited BaseChannelClassUC fields that set this panel's loading
            // text, tab image and apply-footer look.
            loadingText = "Relay";

            tabImage = "tab_Relays.png";
            applyImage = "btn_Apply_Relays.png";
            footerColor = WorkBench.UI.ColorTheme.ConfigColors.clrApplyFooter_Relays;
            applyTextColor = WorkBench.UI.ColorTheme.ConfigColors.clrApplyText_Relays;

            // The order must match setpoint numbers, because LoadData, SaveUI and the click
            // handler all index this array by setpoint number minus one.
            arrPnlRef_RelaySPs = new Panel[] { pnlRelay_SP1, pnlRelay_SP2, pnlRelay_SP3, pnlRelay_SP4, pnlRelay_SP5, pnlRelay_SP6,
                                                pnlRelay_SP7, pnlRelay_SP8, pnlRelay_SP9, pnlRelay_SP10, pnlRelay_SP11, pnlRelay_SP12,
                                                pnlRelay_SP13, pnlRelay_SP14, pnlRelay_SP15, pnlRelay_SP16 };
            // The designer also wires TriggerdOnSetPoint_Clicked to each panel, so one click both
            // scrolls the help page and toggles the selection.
            for (int i = 0; i < arrPnlRef_RelaySPs.Length; i++) { arrPnlRef_RelaySPs[i].Click += pnlRelaySP_Click; }
        }     

        /// <summary>
        /// Layout must come after loading because it reads the cmbSource index that LoadData sets.
        /// It still runs when loading fails.
        /// </summary>
        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadChannel(selChannel);
            SetupModuleUIforMode();
            return loadSuccess;
        }

        public bool LoadChannel(string channel)
        {
            Define.Logging.LogToFile("   Load Channel " + "Relay " + channel);

            // Pending edits belong to the previous channel, so they are saved before selChannel is
            // replaced; any save error text is discarded.
            if (currentUIaltered)
            {
                string errs = "";
                SaveUI(ref errs);
            }

            // Swapping the first item keeps index 0 as the disabled choice while its label follows
            // the device's cloud mode.
            cmbSource.Items.RemoveAt(0);
            cmbSource.Items.Insert(0, Solnonix.device.macroIsACloud ? "Disabled (DCS Control)" : "Disabled");

            selChannel = channel;
            var relayData = DataClassHelper.GetMostRecentRelayData(this.selChannel, Solnonix.device, Solnonix.deviceAlt);
            // The device is read only for data not yet read; if that read fails, the method
            // returns false before any control is refilled.
            if(!relayData.hasBeenRead)
            {
                if (!relayData.ReadAllProperties()) { return false;  }
            }
            LoadData(relayData);
            return true;
        }

        private void LoadData(WorkBench.DataClasses.RelayDataClass relayData)
        {
            pbChanNum.Visible = true;
            // For example, channel "A" loads title_A.png as the channel heading.
            string fileName = "title_" + this.selChannel + ".png";
            pbChanNum.BackgroundImage?.Dispose();
            pbChanNum.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + fileName);

            // name
            relayData.name.SetupTextBoxValueAndMaxLength(txtName);

            // source
            bool[] selSPs = new bool[16];
            // Clears all 16 selectors first so highlights from the previously loaded channel do
            // not carry over.
            UpdateRelaySetpointImages(selSPs);
            if (relayData.dataSource.value == 0)
            {
                cmbSource.SelectedIndex = 0;
            }
            else if (relayData.dataSource.value >= RegMap_Zen16.relaySource_DIs_Start && relayData.dataSource.value < RegMap_Zen16.relaySource_DIs_Start + 4)
            {
                // For example, a value of relaySource_DIs_Start + 2 gives index 3, "Digital Input
                // C".
                int index = ((relayData.dataSource.value - RegMap_Zen16.relaySource_DIs_Start) + 1);
                cmbSource.SelectedIndex = index;
            }
            else if (relayData.RelaySourceMappedToSingleSetpoint() || relayData.RelaySourceMappedToSetpointMask())
            {
                // Index 5 is "Alarm(s)", which brings up the setpoint grid.
                cmbSource.SelectedIndex = 5;
                if (relayData.RelaySourceMappedToSingleSetpoint())
                {
                    // A single-setpoint value is an offset from relaySource_SPs_Start; for
                    // example, relaySource_SPs_Start + 0 is setpoint 1, which marks selSPs[0].
                    int selSP = ((relayData.dataSource.value - RegMap_Zen16.relaySource_SPs_Start) + 1);
                    selSPs[selSP - 1] = true;
                }
                else if (relayData.RelaySourceMappedToSetpointMask())
                {
                    // The offset from relaySource_SP_ORs_Start picks the mask word in the
                    // copy that holds relayData; bit i of that word marks setpoint i+1, matching
                    // the Helper.SetBit call in SaveUI.
                    int orState = relayData.dataSource.value - RegMap_Zen16.relaySource_SP_ORs_Start;
                    var maskSource = Solnonix.deviceAlt.listRelayData.Contains(relayData) ? Solnonix.deviceAlt : Solnonix.device;
                    for (int i = 0; i < 16; i++) 
                    { 
                        selSPs[i] = Helper.IsBitSet(i, maskSource.arrusSetpointLogicalORs[orState]); 
                    }
                }
                UpdateRelaySetpointImages(selSPs);
            }
            else { cmbSource.SelectedIndex = 0; }
          
            // trigger state
            if (!relayData.isModule)
            {
                // Both radio groups are set from the same flag: true checks "Open" and "Normally
                // Closed", false checks "Closed" and "Normally Open". Either panel is then correct
                // when it is shown.
                if (relayData.triggerStateOpen.value) { radTrigOpen.Checked = radTriggerNormClosed.Checked = true; }
                else { radTrigClosed.Checked = radTriggerNormOpen.Checked = true; }        
            }

            // client status
            if (Solnonix.device.isIoT) { chkCloudStatus.Checked = relayData.cloudStatus.value; }
        }

        /// <summary>
        /// Rebuilds every selector's Tag and image from selSPs; for example, a selected setpoint 3
        /// shows btn_EventSP3_Selected.png and an unselected one shows btn_EventSP3.png.
        /// </summary>
        private void UpdateRelaySetpointImages(bool[] selSPs)
        {
            for (int i = 0; i < 16; i++)
            {
                var file_Gfx_Heatmap_Prefix = "btn_EventSP" + (i + 1).ToString();
                if (selSPs[i]) { arrPnlRef_RelaySPs[i].Tag = "1"; file_Gfx_Heatmap_Prefix += "_Selected"; }
                else { arrPnlRef_RelaySPs[i].Tag = "0"; }
                file_Gfx_Heatmap_Prefix += ".png";
                arrPnlRef_RelaySPs[i].BackgroundImage?.Dispose();
                arrPnlRef_RelaySPs[i].BackgroundImage = Image.FromFile(Solnonix.filePath_ModemWiFiGen + file_Gfx_Heatmap_Prefix);
            }
        }

        private void SetupModuleUIforMode()
        {
            var relayData = DataClassHelper.GetMostRecentRelayData(this.selChannel, Solnonix.device, Solnonix.deviceAlt);

            // vSpace is passed by ref to UIHelper.AddPanelToUI_Vertical, so the value carries over
            // from one panel to the next as they are stacked.
            int xAndY = 0;
            int minWidth = 59;

            int vSpace = 15;

            // Every panel this layout controls; any panel not added to lstVisible below is hidden.
            List<Panel> lstAllGenSetup = new List<Panel>() { pnlTitleContainer, pnlName, pnlSource, pnlSetpoints, pnlCloudStatus, pnlTriggeredState, pnlTriggerStateDCSControl };
            List<Panel> lstVisible = new List<Panel>();
            lstVisible.Add(pnlTitleContainer);
            lstVisible.Add(pnlName);
            lstVisible.Add(pnlSource);
            if (cmbSource.SelectedIndex == 5) { lstVisible.Add(pnlSetpoints); }

            if (!relayData.isModule)
            {
                // With a cloud-controlled device and a disabled source, the power-on state panel
                // replaces the triggered-state panel.
                if (Solnonix.device.macroIsACloud && cmbSource.SelectedIndex == 0) { lstVisible.Add(pnlTriggerStateDCSControl); }
                else { lstVisible.Add(pnlTriggeredState); }
            }

            // Cloud reporting applies only to IoT devices, the same condition LoadData and SaveUI
            // use for the checkbox.
            if (Solnonix.device.isIoT) { lstVisible.Add(pnlCloudStatus); }

            // add panels vertical
            for (int i = 0; i < lstVisible.Count; i++)
            {
                UIHelper.AddPanelToUI_Vertical(lstVisible[i], minWidth, xAndY, ref vSpace);
            }
            // setting vis to false so don't take up room between virtual and regular available
            foreach (var panel in lstAllGenSetup)
            {
                bool visible = false;
                foreach (var p in lstVisible)
                {
                    if (panel ==  p) { visible = true; break; }
                }
                panel.Visible = visible;
            }

            // Help divs depend on the channel, so they are refreshed on every layout pass.
            CustomizeHTML();
        }

        /// <summary>
        /// Writes into the Solnonix.deviceAlt entry for this channel, adding one if it is missing.
        /// Returns false only when no source is selected.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            int index = Solnonix.deviceAlt.GetIndexOfRelay_AddIfItDoesntExist(this.selChannel, Solnonix.device);
            RelayDataClass relayData = Solnonix.deviceAlt.listRelayData[index];

            // name
            relayData.name.value = txtName.Text;

            // source
            int iSource = cmbSource.SelectedIndex;
            // Index -1 means nothing is selected in the combo.
            if (iSource == -1) { err = "Please select an input source"; return false; }
            if (iSource == 0) { relayData.dataSource.value = 0; }
            else if (iSource >= 1 && iSource <= 4)
            {
                // Reverse of the LoadData mapping: index 3 gives relaySource_DIs_Start + 2.
                relayData.dataSource.value = (ushort)(iSource + RegMap_Zen16.relaySource_DIs_Start - 1);
            }
            else if (iSource == 5)
            {
                var lstSetpointsSelected = new List<int>();
                for (int i = 0; i < 16; i++)
                {
                    // Collects 1-based setpoint numbers from the selectors' Tag values.
                    if (arrPnlRef_RelaySPs[i].Tag.ToString() == "1") { lstSetpointsSelected.Add(i + 1); }
                }
                if (lstSetpointsSelected.Count == 0) { relayData.dataSource.value = 0; } // no setpoints selected
                else
                {
                    // Find the setpoint register to save settings to
                    int setpointRegisterUsed = -1;
                    // check if relay already has setpoint register(s)
                    if (relayData.RelaySourceMappedToSetpointMask())
                    {
                        // A relay already mapped to a mask keeps the register recorded in
                        // its edited copy rather than taking another free one.
                        setpointRegisterUsed = relayData.dataSource.value;
                    }
                    else { setpointRegisterUsed = Solnonix.device.GetTheFirstFreeSetpointMaskRegister(); }

                    // there is no free setpoint mask setpointRegisterUsed, so ignore any inputs and set data source to 0
                    if (setpointRegisterUsed == -1) { relayData.dataSource.value = 0; }
                    else
                    {
                        // Any selection, even a single setpoint, is saved as an OR-mask register,
                        // never as a single-setpoint value.
                        relayData.dataSource.value = (ushort)setpointRegisterUsed;
                        int setpointMaskIndex = Solnonix.device.GetSetpointMaskIndexFromRegisterNumber(relayData.dataSource.value);
                        if (setpointMaskIndex != -1)
                        {
                            // The mask is cleared first so that deselected setpoints drop out;
                            // selecting setpoints 2 and 5, for example, sets bits 1 and 4.
                            Solnonix.deviceAlt.arrusSetpointLogicalORs[setpointMaskIndex] = 0;
                            foreach (var entry in lstSetpointsSelected) { Helper.SetBit(entry - 1, ref Solnonix.deviceAlt.arrusSetpointLogicalORs[setpointMaskIndex]); }
                        }
                        
                    }
                }
            }
            if (Solnonix.device.isIoT) { relayData.cloudStatus.value = chkCloudStatus.Checked; }
            if (!relayData.isModule)
            {
                // Reads the flag from the radio group that is currently shown and mirrors it into
                // the other group, keeping both consistent with triggerStateOpen.
                if (Solnonix.device.macroIsACloud && cmbSource.SelectedIndex == 0) { radTrigOpen.Checked = relayData.triggerStateOpen.value = radTriggerNormClosed.Checked; }
                else { radTriggerNormClosed.Checked = relayData.triggerStateOpen.value = radTrigOpen.Checked; }
            }
            return true;
        }

        public override void CustomizeHTML()
        {
            // The relay-source div is shown on every channel.
            ToggleDivVis(id_Relays, true);

            // Channels are the letters A–D; A, B and C share one description.
            ToggleDivVis(id_MiniABC_Desc, selChannel == "A" || selChannel == "B" || selChannel == "C");
            if (Solnonix.device.isNimbusFamily) ToggleDivVis(id_MiniD_Desc, false);
            else  ToggleDivVis(id_MiniD_Desc, selChannel == "D");

            // Nimbus images and descriptions are toggled only for the IoT bridge, and the B/C and
            // D entries only when the device is also in the Nimbus family.
            if (Solnonix.device.isNimbusIoTBridge)
            {
                ToggleDivVis(id_NimA_Img, selChannel == "A");
                if (Solnonix.device.isNimbusFamily)
                {
                    ToggleDivVis(id_NimBC_Img, selChannel == "B" || selChannel == "C");
                    ToggleDivVis(id_NimD_Img, selChannel == "D");
                }
                ToggleDivVis(id_NimA_Desc, selChannel == "A");
                if (Solnonix.device.isNimbusFamily)
                {
                    ToggleDivVis(id_NimBC_Desc, selChannel == "B" || selChannel == "C");
                    ToggleDivVis(id_NimD_Desc, selChannel == "D");
                }
            }
        }

        #region "Event Methods"

        // PNL where a setpoint can be selected
        private void pnlRelaySP_Click(object sender, EventArgs e)
        {
            // The sender is matched against the selector array, and a click from any other panel
            // is ignored.
            var pnl = (Panel)sender;
            int selSPIndex = -1;
            for (int i = 0; i < 16; i++)
            {
                if (pnl == arrPnlRef_RelaySPs[i]) { selSPIndex = i;  break; }
            }
            if (selSPIndex == -1) { return; }

            var imgPrefix = "btn_EventSP" + (selSPIndex + 1).ToString();
            // Deselecting is always allowed.
            if (pnl.Tag.ToString() == "1")
            {
                arrPnlRef_RelaySPs[selSPIndex].Tag = "0";
            }
            else
            {
                var lstSetpointsSelected = new List<int>();
                for (int i = 0; i < 16; i++)
                {
                    if (arrPnlRef_RelaySPs[i].Tag.ToString() == "1") { lstSetpointsSelected.Add(i + 1); }
                }
                // With exactly one selector already on, this click would make a second, which
                // needs a mask register. If the relay has no mask yet and none is free, the click
                // is refused and nothing changes.
                if (lstSetpointsSelected.Count == 1)
                {
                    WorkBench.DataClasses.RelayDataClass rDataClass_Current = Solnonix.device.listRelayData[Solnonix.device.GetRelayDataIndexUsingChannelString(this.selChannel)];
                    if (!rDataClass_Current.RelaySourceMappedToSetpointMask())
                    {
                        // see if there is a setpoint reg available
                        int setpointRegisterUsed = Solnonix.device.GetTheFirstFreeSetpointMaskRegister();
                        if (setpointRegisterUsed == -1)
                        {
                            MyMessageBox.Show("A maximum of 8 relays can be triggered from multiple setpoints", MyMessageBox.Icons.CROSS, false);
                            return;
                        }
                    }
                }
                arrPnlRef_RelaySPs[selSPIndex].Tag = "1";
                imgPrefix +=  "_Selected";
            }

            imgPrefix += ".png";
            // Only this selector's image is reloaded, using the same file-name rule as
            // UpdateRelaySetpointImages.
            arrPnlRef_RelaySPs[selSPIndex].BackgroundImage?.Dispose();
            arrPnlRef_RelaySPs[selSPIndex].BackgroundImage = Image.FromFile(Solnonix.filePath_ModemWiFiGen + imgPrefix);

            ValueChanged();
        }

        private void cmbSource_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The layout is rebuilt so the setpoint grid and the state panel follow the new
            // source.
            SetupModuleUIforMode();
          
            ValueChanged();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the text changes, so this marks the panel edited rather than
            // reading the new text.
            ValueChanged();
        }

        private void GenEvent(object sender, EventArgs e)
        {
            ValueChanged();
        }

        #endregion

        #region Scroll to Methods

        /// <summary>
        /// These handlers scroll the help page to the div for the clicked field.
        /// </summary>
        private void Name_RL_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_Name);
        }

        private void Source_RL_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_Source);
        }

        private void TriggeredState_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_TriggerState);
        }

        private void TriggerdOnSetPoint_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_TriggerSP);
        }

        private void chkTriggerDashStatus_Scroll(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_TriggerDashStatus);
        }

        #endregion
    }
}
