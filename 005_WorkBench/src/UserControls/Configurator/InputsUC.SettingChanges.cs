/*
 * Event handlers for the input-channel configuration panel: they turn control changes into edits
 * of the alternate device data (`Solnonix.deviceAlt`) and then tell the rest of the UI through
 * `ValueChanged`, `GenEvent` and `SectionClick`. The shared `isLoading` flag works as a
 * re-entrancy guard. A handler that changes other controls sets it first, so the events those
 * controls raise return early instead of recursing or marking data as edited. Scaling,
 * linearization and analog-output edits each fetch or create the channel's entry in `deviceAlt`
 * and set its altered flag. Decimal-point changes rescale the stored integer scaling values and
 * the output numerics so they stay consistent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Define;
using Define.Utilities;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator
{
    public partial class InputsUC : BaseChannelClassUC
    {
        /// <summary>
        /// Shared by both filter-time numerics. Both unit labels are refreshed whichever control
        /// fired: a value of exactly 1 reads "second", and any other value, including 0, reads
        /// "seconds".
        /// </summary>
        void numFilterTime_ValueChanged(object sender, EventArgs e)
        {
            lblPrimaryFilterTimeSec.Text = numPrimaryFilterTime.Value == 1 ? "second" : "seconds";
            lblSecondaryFilterTimeSec.Text = numSecondaryFilterTime.Value == 1 ? "second" : "seconds";

            ChangeInputAndRefresh();
        }
        /// <summary>
        /// A key release also commits the value. This catches typed input that has not yet raised
        /// ValueChanged.
        /// </summary>
        void numFilterTime_KeyUp(object sender, KeyEventArgs e)
        {
            ChangeInputAndRefresh();
        }
        void numSensorError_ValueChanged(object sender, EventArgs e)
        {
            ChangeInputAndRefresh();
        }
        /// <summary>
        /// Common commit path for the filter and sensor-error controls. `isLoading` is held true
        /// only while `InputChanged(true)` runs, so the controls it updates do not call back in
        /// here. It is cleared before `ValueChanged` so that later user edits are handled again.
        /// </summary>
        void ChangeInputAndRefresh()
        {
            if (isLoading)
                return;

            isLoading = true;

            InputChanged(true);

            isLoading = false;

            ValueChanged();
        }
        /// <summary>
        /// Clicking the label toggles the checkbox. Unlike most handlers here, it does not check
        /// `isLoading`.
        /// </summary>
        private void lblLimitOut_Click(object sender, EventArgs e)
        {
            chkLimitOut.Checked = !chkLimitOut.Checked;    
        
            ValueChanged();
        }
        /// <summary>
        /// Changing an engineering-unit combo rebuilds the module layout for the new mode before
        /// the change is reported. The order matters because `GenEvent` and `ValueChanged` should
        /// see the updated layout.
        /// </summary>
        void cmbEngUnitsSelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            SetupModuleUIforMode();

            GenEvent();
            ValueChanged();
        }
        void chkFlowRateInput_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            /*IMPORTANT: Restting indexes to avoid Flow Rate index combos getting corrupted due to checBox checkchange situations*/
            cmbPrimaryEngUnits_Unit.SelectedIndex = 0;
            // The combos are reset before `SetupModuleUIforMode` rebuilds the layout. Each one
            // must already hold at least one item, or setting index 0 would fail.
            cmbSecondaryEngUnits_Unit.SelectedIndex = 0;

            cmbPrimaryEngUnits_Rate.SelectedIndex = 0;
            cmbSecondaryEngUnits_Rate.SelectedIndex = 0;

            SetupModuleUIforMode();

            GenEvent();
            ValueChanged();
        }
        /// <summary>
        /// Brightness changes are reported while the user drags the track bar. Changes made during
        /// loading are ignored.
        /// </summary>
        void tbarBrightness_Scroll(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            GenEvent();
            ValueChanged();
        }
        /// <summary>
        /// `SwitchClickedGen` runs first so the panel's Tag holds the new switch state before it is
        /// read. A Tag of "0" on the primary zero switch forces the primary save-zero combo back to
        /// its first entry.
        /// </summary>
        void pnlEnableTareSwitch_Click(object sender, EventArgs e)
        {
            SwitchClickedGen((Panel)sender);
            if (pnlPrimaryEnableZeroSwitch.Tag.ToString() == "0")
            { cmbPrimarySaveZero.SelectedIndex = 0; }
            SetupModuleUIforMode();
            SectionClick("zero");
        }
        /// <summary>
        /// Reporting the change is followed by scrolling the help view to the zero section.
        /// </summary>
        void cmbSaveZero_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            GenEvent();
            ValueChanged();

            SectionClick("zero");
        }

        #region Scaling and Offset
        /// <summary>
        /// Panel visibility is updated before the `isLoading` check, so the Edit button tracks the
        /// combo even when the combo is set during loading. Only user changes go on to write the
        /// scaling mode.
        /// </summary>
        void cmbPrimaryScalingOffsetMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            pnlPrimaryEditScaling.Visible = cmb.SelectedIndex == factoryScaleIndexPrimary ? false : true;
            this.pnlPrimaryEditScaling.Invalidate();
            this.pnlPrimaryEditScaling.Refresh();

            if (isLoading)
                return;

            isLoading = true;

            // An index that matches none of the three known positions leaves the type as NULL.
            // Because the checks are separate ifs rather than else-ifs, a later match would
            // override an earlier one if two index fields held the same value.
            ScaleOffsetType scOffsetType = ScaleOffsetType.NULL;
            if (cmb.SelectedIndex == factoryScaleIndexPrimary)
                scOffsetType = ScaleOffsetType.FACTORY;

            if (cmb.SelectedIndex == customScaleIndexPrimary)
                scOffsetType = ScaleOffsetType.CUSTOM_INIT;

            if (cmb.SelectedIndex == twoPointIndexPrimary)
                scOffsetType = ScaleOffsetType.TWOPOINT_INIT;

            // Tell the app to send the most default scale value...
            int indexOfPrimaryIMdata = 0;
            // The primary entry is created in `deviceAlt` if the channel has none yet, so the
            // returned index is always valid for `listIMdata`.
            indexOfPrimaryIMdata = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);
            Solnonix.deviceAlt.listIMdata[indexOfPrimaryIMdata].scaleOffsetType = scOffsetType;
            // Setting the altered flag marks the scale/offset configuration so the new mode type
            // is picked up as a change.
            Solnonix.deviceAlt.listIMdata[indexOfPrimaryIMdata].scaleOffsetConfigAltered = true;

            SetupModuleUIforMode();
            // `isLoading` is cleared only after `SetupModuleUIforMode`, so the controls it
            // rebuilds do not trigger handlers. `GenEvent` and `ValueChanged` then report the
            // change once.
            isLoading = false;
            GenEvent();
            ValueChanged();
        }
        /// <summary>
        /// Secondary counterpart of the primary handler. It uses the secondary index fields and
        /// writes to `listSecData` instead of `listIMdata`.
        /// </summary>
        void cmbSecondaryScalingOffsetMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            pnlSecondaryEditScaling.Visible = cmb.SelectedIndex == factoryScaleIndexSecondary ? false : true;
            this.pnlSecondaryEditScaling.Invalidate();
            this.pnlSecondaryEditScaling.Refresh();

            if (isLoading)
                return;

            isLoading = true;

            ScaleOffsetType scOffsetType = ScaleOffsetType.NULL;
            if (cmb.SelectedIndex == factoryScaleIndexSecondary)
                scOffsetType = ScaleOffsetType.FACTORY;

            if (cmb.SelectedIndex == customScaleIndexSecondary)
                scOffsetType = ScaleOffsetType.CUSTOM_INIT;

            if (cmb.SelectedIndex == twoPointIndexSecondary)
                scOffsetType = ScaleOffsetType.TWOPOINT_INIT;

            // Tell the app to send the most default scale value...
            int indexOfAltSecondaryData = 0;
            indexOfAltSecondaryData = Solnonix.deviceAlt.GetAltIndexOfSecondary_AddIfItDoesntExist(selChannel, Solnonix.device);
            Solnonix.deviceAlt.listSecData[indexOfAltSecondaryData].scaleOffsetType = scOffsetType;
            Solnonix.deviceAlt.listSecData[indexOfAltSecondaryData].scaleOffsetConfigAltered = true;

            SetupModuleUIforMode();
            isLoading = false;
            GenEvent();
            ValueChanged();
        }

        /// <summary>
        /// Works as a toggle. If the editor is already open, the click is routed through the Done
        /// handler, which saves and hides it. Otherwise any pending edits in this panel are saved
        /// first, so the editor loads the latest primary data, and the editor is then shown under
        /// the Edit button.
        /// </summary>
        void pnlPrimaryScaling_Click(object sender, EventArgs e)
        {
            if (pnlScalingOffset_PrimaryContent.Visible)
            {
                /*going to call the Done event so that the equation is saved prior to closing scaling edit UC*/
                ScalingOffsetUC_DoneClicked(this, EventArgs.Empty);
                return;
            }

            ScalingOffset_Gen_Click(sender, e);

            if (currentUIaltered)
            {
                string dummyMessage = "";
                // `SaveUI` reports through its ref message. That message is not used here.
                SaveUI(ref dummyMessage);
            }

            IMDataClass imdata = DataClassHelper.GetMostRecentIMdata(selChannel, Solnonix.device, Solnonix.deviceAlt);
            // If the editor cannot load this data, nothing is shown and the button keeps its
            // normal image.
            if (!scalingOffsetUC.LoadUI(imdata))
            { return; }

            pnlScalingOffset_PrimaryContent.Visible = true;
            pnlScalingOffset_PrimaryContent.Size = scalingOffsetUC.Size;
            UIHelper.ShowUCinPanel(pnlScalingOffset_PrimaryContent, scalingOffsetUC);
            scalingOffsetUC.Location = new Point(0, 0);
            pnlScalingOffset_PrimaryContent.BringToFront();
            // The content panel's Y position adds up the nested panel offsets, plus 22, so the
            // editor sits just below the Edit button inside its parent containers.
            pnlScalingOffset_PrimaryContent.Location = new Point(pnlPrimaryScalingOffsetControls.Location.X, (pnlPrimaryScalingOffsetControls.Location.Y + pnlPrimaryScalingOffset.Location.Y + pnlPrimaryEditScaling.Location.Y) + 22);
            // The pressed image marks the editor as open. `PrimaryScalingOffset` switches it back
            // to the normal image when the editor closes.
            ReplaceBackgroundImage(pnlPrimaryEditScaling, Solnonix.filePath_Gen + "btn23_Edit_Dwn.png");
            this.pnlPrimaryEditScaling.Invalidate();
            this.pnlPrimaryEditScaling.Refresh();
        }
        /// <summary>
        /// Same toggle as the primary handler, but it loads the secondary data into the same
        /// `scalingOffsetUC` instance.
        /// </summary>
        void pnlSecondaryScaling_Click(object sender, EventArgs e)
        {
            if (pnlScalingOffset_SecondaryContent.Visible)
            {
                /*going to call the Done event so that the equation is saved prior to closing scaling edit UC*/
                ScalingOffsetUC_DoneClicked(this, EventArgs.Empty);
                return;
            }

            ScalingOffset_Gen_Click(sender, e);

            if (currentUIaltered)
            {
                string dummyMessage = "";
                SaveUI(ref dummyMessage);
            }

            SecondaryDataClass seconDa = DataClassHelper.GetMostRecentSecondaryData(selChannel, Solnonix.device, Solnonix.deviceAlt);
            if (!scalingOffsetUC.LoadUI(seconDa))
            { return; }

            pnlScalingOffset_SecondaryContent.Visible = true;
            pnlScalingOffset_SecondaryContent.Size = scalingOffsetUC.Size;
            UIHelper.ShowUCinPanel(pnlScalingOffset_SecondaryContent, scalingOffsetUC);
            scalingOffsetUC.Location = new Point(0, 0);
            pnlScalingOffset_SecondaryContent.BringToFront();

            // Unlike the primary editor, this one opens above the secondary controls: its top is
            // set to the controls' Y minus its own height.
            pnlScalingOffset_SecondaryContent.Location = new Point(pnlSecondaryScalingOffsetControls.Location.X, pnlSecondaryScalingOffsetControls.Location.Y - pnlScalingOffset_SecondaryContent.Height);
            ReplaceBackgroundImage(pnlSecondaryEditScaling, Solnonix.filePath_Gen + "btn23_Edit_Dwn.png");
            this.pnlSecondaryEditScaling.Invalidate();
            this.pnlSecondaryEditScaling.Refresh();
        }
        /// <summary>
        /// The grandparent control is cast to `MainUC`, and the edit is applied only while the
        /// Inputs tab is current. The editor's Channel then selects whether the primary or
        /// secondary data receives the values. Any other Channel value does nothing.
        /// </summary>
        void ScalingOffsetUC_DoneClicked(object sender, EventArgs e)
        {
            MainUC _parent = (MainUC)this.Parent.Parent;
            if (_parent.currTab != Tab.INPUTS) return;

            switch (scalingOffsetUC.Channel)
            {
                case Measurement.Primary:
                    { PrimaryScalingOffset(); break; }

                case Measurement.Secondary:
                    { SecondaryScalingOffset(); break; }
            }
        }
        /// <summary>
        /// Copies the editor's result into the primary entry in `deviceAlt`. Conductance and
        /// conductance/pH inputs are skipped entirely, which leaves the editor open.
        /// </summary>
        private void PrimaryScalingOffset()
        {
            int indexOfIMdata = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);
            IMDataClass imData = Solnonix.deviceAlt.listIMdata[indexOfIMdata];
            if (imData.imType == IMtype.CONDUCTANCE || imData.imType == IMtype.COND_PH)
                return;

            // The type is written before `GetScaleOffset`. If that call fails, the method returns
            // with the type already changed and the editor still visible.
            imData.scaleOffsetType = scalingOffsetUC.gScaleOffsetType;
            if (!scalingOffsetUC.GetScaleOffset(ref imData.scalar, ref imData.offset))
            { return; }

            imData.scaleOffsetConfigAltered = true;

            // Only the fields that belong to the chosen type are copied. Span and two-point types
            // copy both point pairs, count/RPM copies only the K factor, and flow rate also copies
            // the output units.
            if ((imData.scaleOffsetType == ScaleOffsetType.CUSTOM_SPAN) ||
                (imData.scaleOffsetType == ScaleOffsetType.TWOPOINT_CUSTOM))
            {
                imData.zeroPt1_In = scalingOffsetUC.g_zeroPt1_In;
                imData.spanPt2_In = scalingOffsetUC.g_spanPt2_In;
                imData.zeroPt1_Out = scalingOffsetUC.g_zeroPt1_Out;
                imData.spanPt2_Out = scalingOffsetUC.g_spanPt2_Out;
            }
            else if ((imData.scaleOffsetType == ScaleOffsetType.CUSTOM_FLOWCOUNT) || (imData.scaleOffsetType == ScaleOffsetType.CUSTOM_RPM))
            {
                imData.flowCountRate_Kfactor_RPM = scalingOffsetUC.kFactorRPM;
            }
            else if (imData.scaleOffsetType == ScaleOffsetType.CUSTOM_FLOWRATE)
            {
                imData.flowCountRate_Kfactor_RPM = scalingOffsetUC.kFactorRPM;
                imData.flowRate_outputUnits = scalingOffsetUC.flowRate_outputUnits;
            }
            else if ((imData.scaleOffsetType == ScaleOffsetType.ONEPOINT_INIT))
            {
                imData.zeroPt1_In = scalingOffsetUC.g_zeroPt1_In;
                imData.zeroPt1_Out = scalingOffsetUC.g_zeroPt1_Out;
            }
            // The editor is hidden and the Edit button image restored only when the save succeeds.
            pnlScalingOffset_PrimaryContent.Visible = false;

            ReplaceBackgroundImage(pnlPrimaryEditScaling, Solnonix.filePath_Gen + "btn23_Edit.png");
            this.pnlPrimaryEditScaling.Invalidate();
            this.pnlPrimaryEditScaling.Refresh();
        }
        /// <summary>
        /// Mirrors `PrimaryScalingOffset` for the secondary entry. Here the scale and offset are
        /// written through the `.value` members of `scaleFactor` and `offset`.
        /// </summary>
        void SecondaryScalingOffset()
        {
            int indexOfAltSecondaryData = Solnonix.deviceAlt.GetAltIndexOfSecondary_AddIfItDoesntExist(this.selChannel, Solnonix.device);
            SecondaryDataClass secondary = Solnonix.deviceAlt.listSecData[indexOfAltSecondaryData];
            // Conductance and conductance/pH secondaries return early, so no scaling fields change
            // and the editor stays open.
            if (secondary.type == IMtype.CONDUCTANCE || secondary.type == IMtype.COND_PH)
                return;

            secondary.scaleOffsetType = scalingOffsetUC.gScaleOffsetType;
            if (!scalingOffsetUC.GetScaleOffset(ref secondary.scaleFactor.value, ref secondary.offset.value))
            { return; }

            secondary.scaleOffsetConfigAltered = true;

            if ((secondary.scaleOffsetType == ScaleOffsetType.CUSTOM_SPAN) ||
                (secondary.scaleOffsetType == ScaleOffsetType.TWOPOINT_CUSTOM))
            {
                secondary.zeroPt1_In = scalingOffsetUC.g_zeroPt1_In;
                secondary.spanPt2_In = scalingOffsetUC.g_spanPt2_In;
                secondary.zeroPt1_Out = scalingOffsetUC.g_zeroPt1_Out;
                secondary.spanPt2_Out = scalingOffsetUC.g_spanPt2_Out;
            }
            else if ((secondary.scaleOffsetType == ScaleOffsetType.CUSTOM_FLOWCOUNT) || (secondary.scaleOffsetType == ScaleOffsetType.CUSTOM_RPM))
            {
                secondary.flowCountRate_Kfactor_RPM = scalingOffsetUC.kFactorRPM;
            }
            else if (secondary.scaleOffsetType == ScaleOffsetType.CUSTOM_FLOWRATE)
            {
                secondary.flowCountRate_Kfactor_RPM = scalingOffsetUC.kFactorRPM;
                secondary.flowRate_outputUnits = scalingOffsetUC.flowRate_outputUnits;
            }
            else if ((secondary.scaleOffsetType == ScaleOffsetType.ONEPOINT_INIT))
            {
                secondary.zeroPt1_In = scalingOffsetUC.g_zeroPt1_In;
                secondary.zeroPt1_Out = scalingOffsetUC.g_zeroPt1_Out;
            }
            pnlScalingOffset_SecondaryContent.Visible = false;

            ReplaceBackgroundImage(pnlSecondaryEditScaling, Solnonix.filePath_Gen + "btn23_Edit.png");
            this.pnlSecondaryEditScaling.Invalidate();
            this.pnlSecondaryEditScaling.Refresh();
        }
        #endregion

        #region Linearization

        /// <summary>
        /// Opens the modal linearization table editor. Communications are switched off for the
        /// whole dialog and switched back on at the end. For non-conductance/pH inputs, the help
        /// view is scrolled to the linearization section before and after the dialog.
        /// </summary>
        void pnlEditLin_Click(object sender, EventArgs e)
        {
            /*ENET ETHERNET CODE WS-57*/
            CommsActive(false);

            if (!isConductanceOrPh)
            { SectionClick("linearization"); }

            // The index into the unedited device data is used both to check the input type and as
            // the source of the table when the channel has no alternate entry yet.
            int indexOfIMdata = Solnonix.device.GetIMdataIndexUsingChanNum(selChannel);

            IMtype mtype = Solnonix.device.listIMdata[indexOfIMdata].imType;
            if (mtype == IMtype.QUAD_MA)
            {
                // For QUAD_MA inputs the user is warned that one table serves both channels before
                // the editor opens.
                MyMessageBox.Show("The table is shared between primary and secondary input channels.", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
            }

            LinTable lt;
            int indexOfAltIMdata = Solnonix.deviceAlt.GetIMdataIndexUsingChanNum(selChannel);
            // Table source, in order of preference: the alternate entry's own table if it has any
            // rows, otherwise a table built from the alternate entry, otherwise one built from the
            // original device data.
            if (indexOfAltIMdata != -1)
            {
                lt = Solnonix.deviceAlt.listIMdata[indexOfAltIMdata].listLinTable.Count > 0
                                        ? new LinTable(Solnonix.deviceAlt.listIMdata[indexOfAltIMdata].listLinTable, Solnonix.deviceAlt.listIMdata[indexOfAltIMdata].imType)
                                        : new LinTable(Solnonix.deviceAlt.listIMdata[indexOfAltIMdata]);
            }
            else /*Will open up from original table*/
            {
                lt = new LinTable(Solnonix.device.listIMdata[indexOfIMdata]);
            }

            if (lt.ShowDialog() == DialogResult.OK)
            {
                // Edits are saved only on OK. They always go into the alternate primary entry,
                // which is created if needed, even when the table came from the original device
                // data.
                int indexOfPrimaryIMdata = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);

                IMDataClass imData = Solnonix.deviceAlt.listIMdata[indexOfPrimaryIMdata];
                // The list is cleared and refilled in dialog order, so the stored table has
                // exactly as many rows as `lt.linData`.
                imData.listLinTable.Clear();
                for (int i = 0; i < lt.linData.Length; i++)
                {
                    imData.listLinTable.Add(lt.linData[i]);
                }

                conductanceInputUC.linTableEdited();
                ValueChanged();
            }
            // The dialog is disposed whether it was accepted or cancelled.
            lt.Dispose();

            if (!isConductanceOrPh)
            {
                SectionClick("linearization");
            }

            /*ENET ETHERNET CODE WS-57*/
            CommsActive(true);
        }
        #endregion

        #region Conductance/pH Input Events

        /// <summary>
        /// Scrolls the help view to the section id that the conductance input control asks for.
        /// </summary>
        void ConductanceScrollToDivEvent(object sender, ConductanceHtmlEventArgs e)
        {
            SectionClick(e.divId);
        }
        /// <summary>
        /// Shows or hides each conductance/pH help section according to the matching flag in the
        /// event args. All eight sections are set on every call.
        /// </summary>
        void ConductanceCustomiseHTMLEvent(object sender, ConductanceHtmlEventArgs e)
        {
            ToggleDivVis("conductance_normalizedTemperature", e.isNormalizedTemperatureVisible);
            ToggleDivVis("conductance_cellConstant", e.isCellConstantVisible);
            ToggleDivVis("conductance_calibration", e.isCalibrationVisible);
            ToggleDivVis("conductance_temperatureCoefficient", e.isTemperatureCoefficientVisible);
            ToggleDivVis("conductance_temperatureCompensation", e.isCondTemperatureCompensationVisible);
            ToggleDivVis("ph_temperatureCompensation", e.isPhTemperatureCompensationVisible);
            ToggleDivVis("conductance-range", e.isConductanceRangeVisible);
            ToggleDivVis("conductance_linearizationTable", e.isLinearizationTableVisible);
        }

        /// <summary>
        /// Writes the same raw reading into both raw-value boxes of the conductance scaling editor,
        /// the one-point box and the other one. Each box is repainted at once so the value shows
        /// without waiting for the next paint cycle.
        /// </summary>
        public void SetRawValueConductance(string value)
        {
            conductanceInputUC.scalingOffsetUC.txtRawVal_1pt.Text = value;
            this.conductanceInputUC.scalingOffsetUC.txtRawVal_1pt.Invalidate();
            this.conductanceInputUC.scalingOffsetUC.txtRawVal_1pt.Refresh();

            conductanceInputUC.scalingOffsetUC.txtRawVal.Text = value;
            this.conductanceInputUC.scalingOffsetUC.txtRawVal.Invalidate();
            this.conductanceInputUC.scalingOffsetUC.txtRawVal.Refresh();
        }

        #endregion

        #region Output/Retransmit
        /// <summary>
        /// Switching the output mode resets the zero/full output limits and defaults, the unit
        /// labels and the fail-state choices for that mode.
        /// </summary>
        void cmbOutputMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;

            isLoading = true;
            // `isLoading` was set just above, so `AOaltered` is called with the guard off. Without
            // that, it would return before setting the analog-output flag.
            AOaltered(false); /*note: AO altered flag will be refreshed here as any value change inside here shouldn't be AO indexer dependent*/

            AOMode aoMode = AOMode.NONE;
            if (cmbOutputMode.SelectedIndex == aoIndex_mA_0to20)
            {
                aoMode = AOMode.mA_0to20;
            }
            else if (cmbOutputMode.SelectedIndex == aoIndex_mA_4to20)
            {
                aoMode = AOMode.mA_4to20;
            }
            else if (cmbOutputMode.SelectedIndex == aoIndex_V_0to10)
            {
                aoMode = AOMode.V_0to10;
            }
            else if (cmbOutputMode.SelectedIndex == aoIndex_V_neg10to10)
            {
                aoMode = AOMode.V_neg10to10;
            }
            // Each mode sets three decimal places plus a raw limit pair on both output numerics,
            // then the mode's defaults: 0–20 and 4–20 for current, 0–10 and −10–10 for voltage.
            // With three decimals, 21000 corresponds to 21.000, which puts the defaults inside the
            // limits.
            switch (aoMode)
            {
                case AOMode.mA_0to20:
                    {
                        Helper.SetupNumControlForDP(numOutZero_Output, 3, 0, 21000);
                        Helper.SetupNumControlForDP(numOutFull_Output, 3, 0, 21000);
                        numOutZero_Output.Value = 0;
                        numOutFull_Output.Value = 20;
                        break;
                    }
                case AOMode.mA_4to20:
                    {
                        Helper.SetupNumControlForDP(numOutZero_Output, 3, 3900, 21000);
                        Helper.SetupNumControlForDP(numOutFull_Output, 3, 3900, 21000);
                        numOutZero_Output.Value = 4;
                        numOutFull_Output.Value = 20;
                        break;
                    }
                case AOMode.V_0to10:
                    {
                        Helper.SetupNumControlForDP(numOutZero_Output, 3, 0, 10000);
                        Helper.SetupNumControlForDP(numOutFull_Output, 3, 0, 10000);
                        numOutZero_Output.Value = 0;
                        numOutFull_Output.Value = 10;
                        break;
                    }
                case AOMode.V_neg10to10:
                    {
                        Helper.SetupNumControlForDP(numOutZero_Output, 3, -10000, 10000);
                        Helper.SetupNumControlForDP(numOutFull_Output, 3, -10000, 10000);
                        numOutZero_Output.Value = -10;
                        numOutFull_Output.Value = 10;
                        break;
                    }
            }

            // A mode of NONE skips every case and leaves the numerics as they were, but still
            // falls into the "V Output" label branch.
            if (aoMode == AOMode.mA_0to20 || aoMode == AOMode.mA_4to20)
            {

                lblOutput_Zero.Text = lblOutput_Span.Text = "mA Output";
            }
            else
            {
                lblOutput_Zero.Text = lblOutput_Span.Text = "V Output";

            }

            // The current high/low fail-state choice is read before `SetupFailStateCombo` rebuilds
            // that combo for the new mode, so the choice carries over.
            bool isResultHigh = (cmbOutputFailState.SelectedIndex == 1);
            SetupFailStateCombo(aoMode, isResultHigh);

            isLoading = false;
            ValueChanged();

            // `CustomizeHTML` runs last, after `isLoading` is cleared, so the help content
            // reflects the new mode.
            CustomizeHTML();
        }
        /// <summary>
        /// Every analog-output input and output numeric routes both ValueChanged and KeyUp here.
        /// Typed values are therefore flagged before the control commits them.
        /// </summary>
        void cmbOutputFailState_SelectedIndexChanged(object sender, EventArgs e)
        {
            AOaltered();
        }
        void numInZero_AO_ValueChanged(object sender, EventArgs e)
        {
            AOaltered();
        }
        void numInZero_AO_KeyUp(object sender, KeyEventArgs e)
        {
            AOaltered();
        }
        void numInFull_AO_ValueChanged(object sender, EventArgs e)
        {
            AOaltered();
        }
        void numInFull_AO_KeyUp(object sender, KeyEventArgs e)
        {
            AOaltered();
        }
        void numOutZero_AO_ValueChanged(object sender, EventArgs e)
        {
            AOaltered();
        }
        void numOutZero_AO_KeyUp(object sender, KeyEventArgs e)
        {
            AOaltered();
        }
        void numOutFull_AO_ValueChanged(object sender, EventArgs e)
        {
            AOaltered();
        }
        void numOutFull_AO_KeyUp(object sender, KeyEventArgs e)
        {
            AOaltered();
        }
        /// <summary>
        /// Marks the analog-output settings as edited in `deviceAlt` and then reports the change.
        /// With the default argument, nothing happens while `isLoading` is true.
        /// </summary>
        void AOaltered(bool returnIfLoading = true)
        {
            if (returnIfLoading && isLoading)
                return;

            Solnonix.deviceAlt.analogOutputAltered = true;
            ValueChanged();
            GenEvent();
        }



        /// <summary>
        /// The old decimal-point count is read from the Tag before `DPChanged_MerlinSentry`
        /// overwrites it. The rescale needs both old and new values, e.g. Tag 1 gives old 1 and new
        /// 2.
        /// </summary>
        void pbDPup_Click(object sender, EventArgs e)
        {
            int oldDP = Convert.ToInt32(pbDP.Tag);
            int newDP = oldDP + 1;

            DPChanged_MerlinSentry(newDP);
            DPchanged_UpdateScaling(oldDP, newDP);

            DP_Gen_Click(sender, e);
        }
        /// <summary>
        /// Mirror of the up button. The lower limit is enforced only because the down button is
        /// disabled at 0.
        /// </summary>
        void pbDPdown_Click(object sender, EventArgs e)
        {
            int oldDP = Convert.ToInt32(pbDP.Tag);
            int newDP = oldDP - 1;

            DPChanged_MerlinSentry(newDP);
            DPchanged_UpdateScaling(oldDP, newDP);

            DP_Gen_Click(sender, e);
        }
        /// <summary>
        /// The combo's Tag holds the previously applied count. Work is done only when the selected
        /// count differs: the primary combo rescales the primary data and the secondary combo
        /// stores its count. `GenEvent` and `ValueChanged` run in either case.
        /// </summary>
        void cmbDecimalPointsIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;

            int oldDP = Convert.ToInt32(cmb.Tag);
            int newDP = Convert.ToInt32(cmb.SelectedItem.ToString());

            if (oldDP != newDP)
            {
                cmb.Tag = newDP;
                if (cmb.Name == cmbPrimaryDecimalPoints.Name)
                    DPchanged_UpdateScaling(oldDP, newDP);

                if (cmb.Name == cmbSecondaryDecimalPoints.Name)
                    DPChanged_Secondary(newDP);
            }

            GenEvent();
            ValueChanged();
        }
        void cmbSamplingRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenEvent();
            ValueChanged();
        }
        /// <summary>
        /// Stores only the secondary decimal-place count. Unlike the primary, no scaling values are
        /// rescaled.
        /// </summary>
        private void DPChanged_Secondary(int newDP)
        {
            if (isLoading)
                return;

            isLoading = true;

            int indexOfAltSecondaryData = Solnonix.deviceAlt.GetAltIndexOfSecondary_AddIfItDoesntExist(selChannel, Solnonix.device);
            SecondaryDataClass secondaryData = Solnonix.deviceAlt.listSecData[indexOfAltSecondaryData];
            secondaryData.decimalPlaces = newDP;

            isLoading = false;
            ValueChanged();
        }
        /// <summary>
        /// The new image is assigned before the old one is disposed, so the control never holds a
        /// disposed image. `Image.FromFile` keeps the file open for as long as the image lives.
        /// </summary>
        private static void ReplaceBackgroundImage(Control ctrl, string path)
        {
            Image oldImage = ctrl.BackgroundImage;
            ctrl.BackgroundImage = Image.FromFile(path);
            if (oldImage != null) oldImage.Dispose();
        }
        private static void ReplaceImage(PictureBox pb, string path)
        {
            Image oldImage = pb.Image;
            pb.Image = Image.FromFile(path);
            if (oldImage != null) oldImage.Dispose();
        }
        /// <summary>
        /// Updates the display preview for a new decimal-point count. The arrow buttons are
        /// disabled and greyed at the limits, 3 for up and 0 for down, which keeps the count within
        /// 0–3.
        /// </summary>
        private void DPChanged_MerlinSentry(int newDP)
        {
            try
            {
                // The Tag is set first, so it holds the new count even if loading an image then
                // fails.
                pbDP.Tag = newDP;
                ReplaceImage(pbDP, Solnonix.filePath_ToolBox + "disp_Decimal_" + newDP + ".png");

                if (newDP == 3)
                {
                    ReplaceImage(pbDPup, Solnonix.filePath_ToolBox + "disp_Decimal_Right_Inactive.png");
                    pbDPup.Enabled = false;
                }
                else
                {
                    ReplaceImage(pbDPup, Solnonix.filePath_ToolBox + "disp_Decimal_Right.png");
                    pbDPup.Enabled = true;
                }

                if (newDP == 0)
                {
                    ReplaceImage(pbDPdown, Solnonix.filePath_ToolBox + "disp_Decimal_Left_Inactive.png");
                    pbDPdown.Enabled = false;
                }
                else
                {
                    ReplaceImage(pbDPdown, Solnonix.filePath_ToolBox + "disp_Decimal_Left.png");
                    pbDPdown.Enabled = true;
                }
            }
            catch (Exception)
            {
                /*does nothing*/
            }
        }
        /// <summary>
        /// Rescales the primary entry's stored integers when the decimal-point count changes, so
        /// the displayed values stay the same. It then re-bases the analog-output and offset-trim
        /// numerics. FACTORY scaling is left untouched.
        /// </summary>
        private void DPchanged_UpdateScaling(int oldDP, int newDP)
        {
            if (isLoading)
                return;

            isLoading = true;
            decimal decPlaceAdjust = ((decimal)Math.Pow(10, newDP));

            int indexOfPrimaryIMdata = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);
            IMDataClass imData = Solnonix.deviceAlt.listIMdata[indexOfPrimaryIMdata];

            if (imData.scaleOffsetType != ScaleOffsetType.FACTORY)
            {
                int decpDiff = newDP - oldDP;
                if ((imData.sensorType == SensorType.mA) ||
                    (imData.sensorType == SensorType.V) ||
                    (imData.sensorType == SensorType.POT) ||
                    (imData.sensorType == SensorType.Atten) ||
                    ((imData.sensorType == SensorType.PULSE) && (imData.sensorRange == SensorRange.FreqGen))
                    )
                {
                    // Only output points are shifted, because input points are raw sensor values.
                    // For example, going from 1 to 2 decimals gives `decpDiff` 1, and
                    // `zeroPt1_Out` 250 becomes 2500.
                    int apip = imData.zeroPt1_In;
                    int apop = imData.zeroPt1_Out;
                    int bpip = imData.spanPt2_In;
                    int bpop = imData.spanPt2_Out;

                    // Modes still in an INIT state are first filled with full-scale defaults and
                    // then promoted to their custom form, so there are real points to rescale.
                    if ((imData.scaleOffsetType == ScaleOffsetType.CUSTOM_INIT))
                    {
                        /*This is in case Sensor and Scaling offset UCs are loaded after the DP event. Thus will default custom two points to full scale*/
                        ScalingOffsetUC.GetDefaultValues_Span(Solnonix.device.deviceType, imData.sensorType, imData.sensorRange, ref apip, ref bpip, ref apop, ref bpop);
                        imData.scaleOffsetType = ScaleOffsetType.CUSTOM_SPAN;
                    }
                    else if (imData.scaleOffsetType == ScaleOffsetType.TWOPOINT_INIT)
                    {
                        /*This is in case Sensor and Scaling offset UCs are loaded after the DP event. Thus will default custom two points to full scale*/
                        ScalingOffsetUC.GetDefaultValues_Span(Solnonix.device.deviceType, imData.sensorType, imData.sensorRange, ref apip, ref bpip, ref apop, ref bpop);
                        imData.scaleOffsetType = ScaleOffsetType.TWOPOINT_CUSTOM;
                    }

                    if (decpDiff > 0)
                    {
                        decimal decPlaceAdjustAbs = ((decimal)Math.Pow(10, decpDiff));
                        apop = (int)(apop * decPlaceAdjustAbs);
                        bpop = (int)(bpop * decPlaceAdjustAbs);
                    }
                    else if (decpDiff < 0)
                    {
                        // When decimals are reduced, the division result is cast to int, which
                        // truncates. For example, 2505 divided by 10 becomes 250.
                        int decpDiffAbs = decpDiff * -1;
                        decimal decPlaceAdjustAbs = ((decimal)Math.Pow(10, decpDiffAbs));
                        apop = (int)(apop / decPlaceAdjustAbs);
                        bpop = (int)(bpop / decPlaceAdjustAbs);
                    }

                    imData.zeroPt1_In = apip;
                    imData.zeroPt1_Out = apop;
                    imData.spanPt2_In = bpip;
                    imData.spanPt2_Out = bpop;
                }

                /*scaling scalar and offset*/
                if (decpDiff > 0)
                {
                    decimal decPlaceAdjustAbs = ((decimal)Math.Pow(10, decpDiff));
                    imData.scalar = (float)((decimal)imData.scalar * decPlaceAdjustAbs);
                    imData.offset = (int)(imData.offset * decPlaceAdjustAbs);
                }
                else if (decpDiff < 0)
                {
                    int decpDiffAbs = decpDiff * -1;
                    decimal decPlaceAdjustAbs = ((decimal)Math.Pow(10, decpDiffAbs));
                    imData.scalar = (float)((decimal)imData.scalar / decPlaceAdjustAbs);
                    imData.offset = (int)((decimal)imData.offset / decPlaceAdjustAbs);
                }

                imData.scaleOffsetConfigAltered = true;
            }

            /*analog output*/
            if (Solnonix.device.isMerlinSentry || Solnonix.device.isTransmitter)
            {
                Solnonix.deviceAlt.inputZeroAO_mA = (short)(numInZero_Output.Value * (decimal)(Math.Pow(10, numInZero_Output.DecimalPlaces)));
                Solnonix.deviceAlt.inputFullAO_mA = (short)(numInFull_Output.Value * (decimal)(Math.Pow(10, numInFull_Output.DecimalPlaces)));
                if (Solnonix.device.isMerlinSentry)
                {
                    // For `isMerlinSentry` devices, output values are stored in thousandths, e.g.
                    // 20 mA is stored as 20000, and are shown again divided by 1000.
                    Solnonix.deviceAlt.outputZeroAO_mA = (ushort)(numOutZero_Output.Value * 1000);
                    Solnonix.deviceAlt.outputFullAO_mA = (ushort)(numOutFull_Output.Value * 1000);
                }

                Helper.SetupNumControlForDP(numInZero_Output, newDP, -32768, 32767);
                Helper.SetupNumControlForDP(numInFull_Output, newDP, -32768, 32767);
                numInZero_Output.Value = (decimal)Solnonix.deviceAlt.inputZeroAO_mA / decPlaceAdjust;
                numInFull_Output.Value = (decimal)Solnonix.deviceAlt.inputFullAO_mA / decPlaceAdjust;

                if (Solnonix.device.isMerlinSentry)
                {
                    numOutZero_Output.Value = (decimal)Solnonix.deviceAlt.outputZeroAO_mA / 1000;
                    numOutFull_Output.Value = (decimal)Solnonix.deviceAlt.outputFullAO_mA / 1000;
                }
            }
            else if (Solnonix.device.isZigbeeInput)
            {
                Helper.SetupNumControlForDP(numInZero_Output, newDP, -99999999, 99999999);
                Helper.SetupNumControlForDP(numInFull_Output, newDP, -99999999, 99999999);
            }

            this.numInZero_Output.Invalidate();
            this.numInZero_Output.Refresh();
            this.numInFull_Output.Invalidate();
            this.numInFull_Output.Refresh();
            this.numOutZero_Output.Invalidate();
            this.numOutZero_Output.Refresh();
            this.numOutFull_Output.Invalidate();
            this.numOutFull_Output.Refresh();

            /*offset trim*/
            imData.offsetTrim = (short)(numPrimaryOffsetTrim.Value * (decimal)(Math.Pow(10, numPrimaryOffsetTrim.DecimalPlaces)));
            Helper.SetupNumControlForDP(numPrimaryOffsetTrim, newDP, -32768, 32767);
            numPrimaryOffsetTrim.Value = (decimal)imData.offsetTrim / decPlaceAdjust;

            isLoading = false;
            ValueChanged();
        }

        #endregion

        #region HelpButtons

        /// <summary>
        /// The help buttons below each scroll the help view to their section id.
        /// </summary>
        void pnlDisplayHelp_Click(object sender, EventArgs e)
        {
            SectionClick("display");
        }
        void pnlScalingHelp_Click(object sender, EventArgs e)
        {
            SectionClick("scaling-offset");
        }
        void pnlOutputHelp_Click(object sender, EventArgs e)
        {
            SectionClick("output-retrans");
        }
        void Input_Gen_Click(object sender, EventArgs e)
        {
        }
        void SensorFail_Click(object sender, EventArgs e)
        {
            SectionClick("sensor-fail");
        }
        void OffsetTrim_Gen_Click(object sender, EventArgs e)
        {
            SectionClick("offset-trim");
        }
        void FilterTime_Gen_Click(object sender, EventArgs e)
        {
            SectionClick("filter-time-constant");
        }
        #endregion
    }
}
