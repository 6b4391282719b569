/*
 * Shows one auxiliary channel for editing, copies edits back to the alternate device copy, and
 * arranges the panels according to the flow-rate checkbox. LoadUI calls LoadChannel, which first
 * makes sure every auxiliary entry on the device has been read (or given simulation values), then
 * fills the controls. SetupPanels then stacks the visible panels. SaveUI writes the controls into
 * Solnonix.deviceAlt's entry for selChannel, and the change handlers call ValueChanged. Clicking a
 * label or box scrolls the help HTML to the matching setting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WorkBench.Properties;
using Define.Utilities;
using WorkBench.UI;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using WorkBench.DataClasses;
using WorkBench.UI.ColorTheme;

namespace WorkBench.UserControls.Configurator
{
    /// <summary>
    /// User display control for setup of an auxiliary input channel.
    /// </summary>
    public partial class AuxiliaryUC : BaseChannelClassUC
    {
        /// <summary>
        /// String ID's for jumping to input on html titled 'Configuration Settings For: '
        /// </summary>

        #region Variables -------------------------------------

        private const string id_AuxName = "aux-name";
        /// <summary>
        /// The click handlers pass these ids to ScrollToDivAndSelect: aux-name from the name label
        /// and box, eng-unit from the units label and box, number-format from the format label and
        /// list.
        /// </summary>
        private const string id_AuxEngUnit = "eng-unit";
        private const string id_AuxNumFormat = "number-format";

        private Panel pnlAuxTitleContainer;
        private Panel pnlTitle;
        private PictureBox pbAuxNum;
        public Panel pnlInputUnderBar;
        private Panel pnlName;
        private TextBox txtName;
        private Label lblName;
        private Panel pnlUnit;
        private Label label10;
        private Panel pnlDecimalPoints;
        private ComboBox cmbDecimalPoints;
        private Label label1;
        private TextBox txtUnit;
        private Panel pnlCurrentValue;
        private Label lblCrrValue;
        private Label lblCurrentValue;
        private Panel pnlFlowRateInput;
        private CheckBox chkFlowRateInput;
        private Panel pnlEngUnits_FlowRate;
        private ComboBox cmbEngUnits_Rate;
        private ComboBox cmbEngUnits_Unit;
        private Label lblEngUnitsFlow;
        private Label lblEngUnitsFlowSlash;
        #endregion

        /// <summary>
        /// Constructor sets the instance title, images and colors.
        /// </summary>
        public AuxiliaryUC()
        {
            // Must run first, because every later line reads or writes the designer-created
            // controls.
            InitializeComponent();

            loadingText = "Auxiliary";
            tabImage = "tab_Auxiliaries.png";
            applyImage = "btn_Apply_Relays.png";

            // This tab reuses the Relays footer and apply-text colours, just as it reuses the
            // Relays apply image.
            footerColor = ConfigColors.clrApplyFooter_Relays;
            applyTextColor = ConfigColors.clrApplyText_Relays;
        }

        /// <summary>
        /// The order matters: LoadChannel sets chkFlowRateInput before SetupPanels reads it to pick
        /// between the flow-rate units panel and the plain units panel. The result is LoadChannel's
        /// result, and err is not written here.
        /// </summary>
        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadChannel(selChannel);

            CustomizeHTML();
            SetupPanels();

            return this.loadSuccess;
        }

        /// <summary>
        /// Set HTML Instructions
        /// </summary>
        public override void CustomizeHTML()
        {
        }
        #region Assure Value Changed is good -----------------
        public void SetValueFont(Font font, Color color)
        {
            lblCurrentValue.Font = font;
            lblCurrentValue.ForeColor = color;
        }
        #endregion 

        /// <summary>
        /// Loads current device channel data into UI controls.
        /// </summary>
        public bool LoadChannel(string channel)
        {
            Define.Logging.LogToFile("Load Channel Aux " + channel);
            string err = "";
            lblCurrentValue.Text = "";
            selChannel = channel;
            // Pending edits are saved before the controls are refilled.
            if (currentUIaltered) SaveUI(ref err);
            // Any entry not yet read gets simulation values in sim mode, or is read from the
            // device. The first failed ReadAux returns false at once, so later entries stay unread
            // and no controls are filled.
            for(int i=0; i< Solnonix.device.listAuxData.Count; i++)
            {
                AuxDataClass auxData_Cur = Solnonix.device.listAuxData[i];
                if(auxData_Cur.hasBeenRead == false)
                {
                    if(Solnonix.isSimMode)
                    {
                        auxData_Cur.AssignSimulationValues();
                    }
                    else
                    {
                        if ((!auxData_Cur.hasBeenRead) && (!auxData_Cur.ReadAux())) return false;
                    }
                }
            }

            AuxDataClass auxData = DataClassHelper.GetMostRecentAuxData(selChannel, Solnonix.device, Solnonix.deviceAlt);

            LoadControlsFromDataClass(auxData);                       
            // Changing Checked here, or SelectedIndex below, raises the same change events a user
            // would, so those handlers run during loading.
            chkFlowRateInput.Checked = auxData.isSensorRangeFlow;
            
            try
            {

                if(auxData.isSensorRangeFlow)
                {
                    // Flow units are stored as "unit/rate". For example, "L/min" splits into
                    // ["L","min"], which selects unit index 1 and rate index 1. Index 2 is matched
                    // by "cubics", not by its display text "cubics (m³)", because that is the form
                    // SaveUI writes. A missing rate part or an unknown word sets the index to -1,
                    // which clears the selection.
                    string[] units = auxData.engUnits.value.Split('/');

                    switch(units[0])
                    {
                        case "mL": cmbEngUnits_Unit.SelectedIndex = 0; break;
                        case "L": cmbEngUnits_Unit.SelectedIndex = 1; break;
                        case "cubics": cmbEngUnits_Unit.SelectedIndex = 2; break;
                        case "gal": cmbEngUnits_Unit.SelectedIndex = 3; break;
                        default: cmbEngUnits_Unit.SelectedIndex = -1; break;
                    }

                    switch (units.Length > 1 ? units[1] : "")
                    {
                        case "sec": cmbEngUnits_Rate.SelectedIndex = 0; break;
                        case "min": cmbEngUnits_Rate.SelectedIndex = 1; break;
                        case "hour": cmbEngUnits_Rate.SelectedIndex = 2; break;
                        default: cmbEngUnits_Rate.SelectedIndex = -1; break;
                    }

                }
                else
                {
                    auxData.engUnits.SetupTextBoxValueAndMaxLength(txtUnit);
                }
            }
            catch(Exception) { }

            return true;
        }
        /// <summary>
        /// The channel title image is loaded from "title_" + selChannel + ".png" in filePath_Gen.
        /// The previous image is disposed only after it has been replaced.
        /// </summary>
        private void LoadControlsFromDataClass(AuxDataClass auxData)
        {
            pbAuxNum.Visible = true;
            string title_png = "title_" + selChannel + ".png";
            Image oldImage = pbAuxNum.BackgroundImage;
            pbAuxNum.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + title_png);
            if (oldImage != null) oldImage.Dispose();
            lblCurrentValue.Text = auxData.currentValue;
            auxData.name.SetupTextBoxValueAndMaxLength(txtName);
            // decimalPlaces indexes the eight format items: 0 is "No Decimal Point" and 7 is
            // "XX:XX:XX". A value outside 0–7 makes the ComboBox throw.
            cmbDecimalPoints.SelectedIndex = auxData.decimalPlaces;
        }

        /// <summary>
        /// Saves current UI values to the alternate device's aux data for selChannel.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            // Edits always go to the alternate device's list, at the index that the helper returns
            // for selChannel.
            int altDeviceIndex = Solnonix.deviceAlt.GetAltIndexOfAux_AddIfItDoesntExist(selChannel, Solnonix.device);
            AuxDataClass altData = Solnonix.deviceAlt.listAuxData[altDeviceIndex];
            altData.name.value = txtName.Text;
            altData.decimalPlaces = cmbDecimalPoints.SelectedIndex;
            altData.isSensorRangeFlow = chkFlowRateInput.Checked;
            if (chkFlowRateInput.Checked)
            {
                // Both lists must have a selection, or engUnits keeps its old value. For example,
                // unit index 2 with "hour" gives "cubics/hour", which LoadChannel can parse back.
                if(cmbEngUnits_Rate.SelectedIndex > -1 && cmbEngUnits_Unit.SelectedIndex > -1)
                {
                    string engUnits = cmbEngUnits_Unit.SelectedIndex == 2 ? "cubics" : cmbEngUnits_Unit.SelectedItem.ToString();
                    altData.engUnits.value = engUnits + "/" + cmbEngUnits_Rate.SelectedItem.ToString();
                }
            }
            else
            {
                altData.engUnits.value = txtUnit.Text;
            }


            // On Zen devices, any AUX logging entry whose channel number text equals selChannel
            // sets loggingChannelsAltered on deviceAlt.
            if (Solnonix.device.isZen)
            {
                if (Solnonix.device.listLogging.Count > 0)
                {
                    for (int i = 0; i < Solnonix.device.listLogging.Count; i++)
                    {
                        if ((Solnonix.device.listLogging[i].dataLogType == DataLogReader.DataLogType.AUX) && (Solnonix.device.listLogging[i].channelNumber.ToString() == selChannel))
                        {
                            Solnonix.deviceAlt.loggingChannelsAltered = true;
                        }
                    }
                }
            }

            // Always returns true, and err is never set.
            return true;
        }

        /// <summary>
        /// Panels are stacked in this order: title, current value, name, flow checkbox, then
        /// flow-rate units or plain units, then number format. Each one goes through
        /// UIHelper.AddPanelToUI_Vertical with the same start values and a shared remainingHeight
        /// passed by ref.
        /// </summary>
        public void SetupPanels()
        {
            int remainingHeight = 15;
            int currentXCoord = 0;
            int currentHeight = 59;

            List<Panel> listPanelsAll = new List<Panel>(new Panel[] { pnlName, pnlUnit, pnlDecimalPoints, pnlCurrentValue, pnlAuxTitleContainer, pnlEngUnits_FlowRate, pnlFlowRateInput });

            List<Panel> listPanelsToUse = new List<Panel>();
            listPanelsToUse.Add(pnlAuxTitleContainer);
            listPanelsToUse.Add(pnlCurrentValue);
            listPanelsToUse.Add(pnlName);
            listPanelsToUse.Add(pnlFlowRateInput);
            if (chkFlowRateInput.Checked)
            {
                listPanelsToUse.Add(pnlEngUnits_FlowRate);
            }
            else
            {
                listPanelsToUse.Add(pnlUnit);
            }
            listPanelsToUse.Add(pnlDecimalPoints);

            for (int i = 0; i < listPanelsToUse.Count; i++)
            {
                UIHelper.AddPanelToUI_Vertical(listPanelsToUse[i], currentHeight, currentXCoord, ref remainingHeight);
            }

            // Any panel of the seven that was not placed is hidden. As a result, exactly one of
            // pnlEngUnits_FlowRate and pnlUnit is visible.
            foreach (Panel panel in listPanelsAll)
            {
                bool showControl = false;

                foreach (Panel panelCheck in listPanelsToUse)
                {
                    if (panel == panelCheck)
                    {
                        showControl = true;
                        break;
                    }
                }

                panel.Visible = showControl;
            }
        }

        /// <summary>
        /// The label is forced to redraw at once instead of waiting for the next paint.
        /// </summary>
        public void UpdateValueText(string text)
        {
            lblCurrentValue.Text = text;
            Define.Utilities.Helper.InvalidateAndRefreshControl(lblCurrentValue);
        }

        #region Value Changed Stuff ----------------------------

        /// <summary>
        /// The name and unit text handlers only mark the value as changed. They do not re-lay out
        /// the panels, because text edits cannot change which panels are shown.
        /// </summary>
        private void txtName_Changed(object sender, EventArgs e)
        {
            ValueChanged();
        }

        private void txtNameKey_Changed(object sender, KeyEventArgs e)
        {
            ValueChanged();
        }


        private void txtUnit_Changed(object sender, EventArgs e)
        {
            ValueChanged();
        }

        private void txtUnit_KeyChanged(object sender, KeyEventArgs e)
        {
            ValueChanged();
        }

        private void cmbDecimalPoints_Changed(object sender, EventArgs e)
        {
            ValueChanged();
        }

        private void EngUnit_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_AuxEngUnit);
        }

        private void NumberFormat_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_AuxNumFormat);
        }

        private void Name_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_AuxName);
        }

        /// <summary>
        /// This handler is wired to the flow-rate checkbox and both flow-unit lists. It re-runs
        /// SetupPanels so that toggling the checkbox swaps the units panel straight away.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            ValueChanged();
            SetupPanels();
        }
        #endregion
    }


}
