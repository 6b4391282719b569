/*
 * Edits one conductance-type input channel (plain conductance, or pH measured on a conductance
 * module) in a WinForms panel. LoadChannel copies the channel's most recent data into the controls
 * and then calls SetupModuleUIforMode, which picks the rows that apply and stacks them vertically.
 * Control edits go through valueChanged or cmbTemCompens_Changed, which raise OnValueChaneged, and
 * SaveUItoDataClass writes the controls back into the channel's entry in deviceAlt. Calibration is
 * chosen in cmbCalibrationMode and edited in a hosted ScalingOffsetUC whose Done result is copied
 * into the same entry. The isLoading and currentUIaltered flags coordinate these paths: isLoading
 * suppresses handlers while values are set in code, and currentUIaltered makes load and
 * calibration save pending edits first.
 */
#region USING

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Define.ProductInfo;
using Define.Utilities;
using WorkBench.ComClasses;
using WorkBench.Helpers;
using WorkBench.DataClasses;
using Define.ModbusMaster;
using WorkBench.RegMaps;

#endregion USING

namespace WorkBench.UserControls.Configurator
{
    public partial class ConductanceInputUC : BaseChannelClassUC
    {
        #region PUBLIC_GLOBALS



        #endregion PUBLIC_GLOBALS


        #region PRIVATE_GLOBALS

        /// <summary>
        /// Type of the channel last loaded. It sets the value title, the HTML visibility flags, the
        /// " ° C" suffix and which calibration result is read, and it makes the Done handler return
        /// early for other types.
        /// </summary>
        private WorkBench.DataClasses.IMtype imType = WorkBench.DataClasses.IMtype.NULL;
    /// <summary>
    /// Indices into cmbCalibrationMode, matching the Designer's item order: None, Live 1-Point,
    /// Live 2-Point. If the items are reordered, these must change with them.
    /// </summary>
    private int calNone = 0;
    private int onePointInd = 1;
    private int twoPointInd = 2;

    /// <summary>
    /// In pH mode this list runs parallel to cmbTempCompensation, shifted by one because item 0 is
    /// "None (disabled)". Combo item k maps to list[k-1], so item 3 is list[2].
    /// </summary>
    private List<ChannelProperties> listChanProperties_Sources = new List<ChannelProperties>();

    /// <summary>
    /// NORMAL shows the value row and any other state shows the error row. Assign it through
    /// UpdateInputState so that the layout is rebuilt.
    /// </summary>
    public InputState inputStateChannel = WorkBench.DataClasses.InputState.NORMAL;
    public InputState inputStateTempProbe = WorkBench.DataClasses.InputState.NORMAL;

    /// <summary>
    /// A single args instance is reused: click handlers overwrite divId and CustomizeHTML
    /// overwrites the visibility flags, so a receiver sees whatever was set last.
    /// </summary>
    private ConductanceHtmlEventArgs HtmlArgs = new ConductanceHtmlEventArgs();
    /// <summary>
    /// One editor instance, hosted inside pnlCalibration_Content while the calibration edit button
    /// is open.
    /// </summary>
    public ScalingOffsetUC scalingOffsetUC = new ScalingOffsetUC();
   

       #endregion PRIVATE_GLOBALS


        #region EVENTS

        /// <summary>
        /// OnValueChaneged is null-checked before raising, but OnScrollToDivEvent and
        /// OnCustomiseHTMLEvent are raised directly, so a subscriber must be attached before the
        /// user clicks a field.
        /// </summary>
        public event EventHandler OnEditLinClicked;
        public event EventHandler OnValueChaneged;
        public event EventHandler<ConductanceHtmlEventArgs> OnScrollToDivEvent;
        public event EventHandler<ConductanceHtmlEventArgs> OnCustomiseHTMLEvent;

        #endregion EVENTS
            
        #region METHODS       

        /// <summary>
        /// Range item positions equal the stored conductanceRange values, because LoadChannel
        /// selects by that value and SaveUItoDataClass stores the index. Indices 0 and 1 are µS
        /// ranges and 2 and 3 are mS ranges, which is what the engUnits rule in SaveUItoDataClass
        /// relies on.
        /// </summary>
        public ConductanceInputUC()
        {
            InitializeComponent();

            cmbConductanceRange.Items.Add("Ultra Low [0.20µS to 100.00µS]");
            cmbConductanceRange.Items.Add("Low [10.0µS to 3000.0µS]");
            cmbConductanceRange.Items.Add("High [0.200mS to 30.000mS]");
            cmbConductanceRange.Items.Add("Ultra High [5.00mS to 300.00mS]");
            // The subscription is on the type name rather than on the scalingOffsetUC field, so
            // Done from the hosted editor reaches ScalingOffsetUC_DoneClicked.
            ScalingOffsetUC.DoneClicked += new EventHandler(ScalingOffsetUC_DoneClicked);
        }

        /// <summary>
        /// Pending edits are saved before selChannel changes, because after the switch
        /// SaveUItoDataClass would write them into the new channel. Returns false when the channel
        /// has no data; the controls are then enabled but keep the previous values.
        /// </summary>
        public bool LoadChannel(string channel)
        {
          if (currentUIaltered == true)
          {
            SaveUItoDataClass();
          }

          selChannel = channel;
          // This re-enables the controls that valueChanged or the Done handler disabled, so a
          // reload is what unlocks calibration and settings again.
          EnableOrDisableControls(true);
          HideCalibrationContents();
          pnlEditLin.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "btn23_Edit.png");
            IMDataClass aData = DataClassHelper.GetMostRecentIMdata(channel, Solnonix.device, Solnonix.deviceAlt);
          if (aData == null) { return false; }
          imType = aData.imType;

          if (imType == DataClasses.IMtype.CONDUCTANCE)
          {
            lblCurrentValue_Title.Text =  lblCurrentValue_Title_Error.Text =  "Conductance Value";
          }
          else if (imType == DataClasses.IMtype.COND_PH)
          {
            lblCurrentValue_Title.Text = lblCurrentValue_Title_Error.Text = "pH Value";
          }

          // Anything other than CONDUCTANCE takes the pH path below: the temperature source is
          // mapped to a channel, and the range and normalized temperature are not loaded.
          bool isThisCond = aData.imType == DataClasses.IMtype.CONDUCTANCE;

          // This must run before cmbTempCompensation.SelectedIndex is set, because it clears and
          // rebuilds the items and, for pH, the source list searched further down.
          SetTemperatureCompensationOptions(aData.imType);

          // Channel Name
          txtChName.Text = aData.name.value;

          // In simulation mode the previous readings stay on screen.
          if (!Solnonix.isSimMode)
          {
            lblCurrentTempProbeValue.Text = lblCurrentValue.Text = "";
          }

          // Only the first load with no selection resets calibration to None. Later loads keep the
          // previous mode selection.
          if (cmbCalibrationMode.SelectedIndex == -1)
          {
            cmbCalibrationMode.SelectedIndex = calNone;
            pnlEditCalibration.Visible = false;
          }

          // NumericUpDown throws when Value is set outside Minimum..Maximum, so each stored value
          // is checked first. A value out of range leaves the control showing its previous value.
          if (UIHelper.IsValueWithinNumaricUpDownRange(numTempCoefficient, (decimal)aData.temperatureCoefficient))
          {
            numTempCoefficient.Value = (decimal)aData.temperatureCoefficient;
          }

          if (UIHelper.IsValueWithinNumaricUpDownRange(numCellConstant, (decimal)aData.cellConstant))
          {
            numCellConstant.Value = (decimal)aData.cellConstant;
          }

          lblInputMode_ReadOnly.Text = aData.GetNimbusInputFormattedString();

          // The stored range has to be 0–3 to match the four items added in the constructor.
          cmbConductanceRange.SelectedIndex = (int)aData.conductanceRange;

          if (isThisCond)
          {     
            cmbTempCompensation.SelectedIndex = (int)aData.temperatureCompensation;
            if (UIHelper.IsValueWithinNumaricUpDownRange(numNormalizedTemp, (decimal)aData.normalizedTemperature))
            {
              numNormalizedTemp.Value = (decimal)aData.normalizedTemperature;
            }      
          }
          else
          {       
            ChannelProperties chProp;
            // Source values 678 to 708 are decoded straight to an input number by integer
            // division, for example 679 gives (679−675)/2 = 2, so input "2". 708 gives 16 and 678
            // gives 1. Any other value is resolved through ConfigHelper.
            if ((aData.phInputSource > 677) && (aData.phInputSource < 709))
            {
                chProp = new ChannelProperties(CHANNEL_TYPE.INPUT, ((aData.phInputSource - 675) / 2).ToString());
            }
            else
                chProp = ConfigHelper.GetChannelFromDataSourceReg(aData.phInputSource);

            // The resolved channel is written back into the data object as well as being used to
            // select the combo item.
            aData.phTempSourceChannel = chProp.channel;

            if (chProp.channel == "")
                cmbTempCompensation.SelectedIndex = 0;
            else
                {
                    // The search matches both channel and type. The combo position is the list
                    // index plus one because of the leading None item, and the bounds check keeps
                    // that position inside the combo.
                    int index = -1;
                    for (int i = 0; i < (listChanProperties_Sources.Count); i++)
                    {
                        if ((listChanProperties_Sources[i].channel == chProp.channel)
                            && (listChanProperties_Sources[i].type == chProp.type))
                        {
                            index = i;
                            break;
                        }
                    }
                    if ((index != -1) && ((index + 1) < (cmbTempCompensation.Items.Count)))
                    {
                        cmbTempCompensation.SelectedIndex = index + 1;
                    }
                    else
                    {
                        // A null SelectedItem leaves the combo with no selection when the source
                        // is not in the list.
                        cmbTempCompensation.SelectedItem = null;
                    }
                }
          }

          if (UIHelper.IsValueWithinNumaricUpDownRange(numFilterTime, (decimal)aData.filterTime))
          {
            numFilterTime.Value = (decimal)aData.filterTime;
          }
         
          // The layout runs last because row visibility depends on the compensation index and data
          // set above.
          SetupModuleUIforMode();

          return true;
        }

        /// <summary>
        /// Builds the visible rows in display order and places each one with AddPanelToUI_Vertical,
        /// which advances curY by ref from 15. Rows of listOfAllPanels that are not in the visible
        /// list are hidden. pnlCalibration_Content is outside both lists, so its visibility is
        /// handled separately.
        /// </summary>
        public void SetupModuleUIforMode()
        {
          IMDataClass aData = DataClassHelper.GetMostRecentIMdata(selChannel, Solnonix.device, Solnonix.deviceAlt);

          int x = 0, y = 0;
          int curY = 15;

          List<Panel> listOfAllPanels = new List<Panel>()
          {  
            pnlCurrentConductanceValue, pnlCurrentTempPropValue, pnlConductanceSensorError,
            pnlTempPropSensorError,pnlConductanceRange, pnlTempCompensation, pnlChanName_IM, pnlLin,
            pnlInputMode_ReadOnly, pnlFilterTime_IM, pnlTempCoefficient, pnlCellConstant, pnlCalibrate, pnlNormalizedTemp
            
          };

          bool isThisCond = aData.imType == DataClasses.IMtype.CONDUCTANCE;

          List<Panel> listOfVisiblePanels = new List<Panel>();
            // When the state is not NORMAL, the error row replaces the value row and its text
            // names the state. A state outside the four cases keeps the previous text.
            if (inputStateChannel == DataClasses.InputState.NORMAL)
            {
                listOfVisiblePanels.Add(pnlCurrentConductanceValue);
            }
            else
            {
                switch (inputStateChannel)
                {
                    case WorkBench.DataClasses.InputState.FLASH_ERROR:
                        lblSensorErrorValue.Text = "Memory error";
                        break;
                    case WorkBench.DataClasses.InputState.SENSOR_ERROR:
                        lblSensorErrorValue.Text = "Sensor error";
                        break;
                    case WorkBench.DataClasses.InputState.OVER_RANGE:
                        lblSensorErrorValue.Text = "Over range";
                        break;
                    case WorkBench.DataClasses.InputState.UNDER_RANGE:
                        lblSensorErrorValue.Text = "Under range";
                        break;
                }
                listOfVisiblePanels.Add(pnlConductanceSensorError);
            }

            // The probe temperature row is shown for conductance, and for pH only when a
            // temperature source (index above 0) is selected.
            if (isThisCond || ((imType == IMtype.COND_PH)&&(cmbTempCompensation.SelectedIndex > 0)))
            {
                if (inputStateTempProbe == DataClasses.InputState.NORMAL)
                {
                    listOfVisiblePanels.Add(pnlCurrentTempPropValue);
                }
                else
                {
                    switch (inputStateTempProbe)
                    {
                        case WorkBench.DataClasses.InputState.FLASH_ERROR:
                            lblTempPropSensorErrorValue.Text = "Memory error";
                            break;
                        case WorkBench.DataClasses.InputState.SENSOR_ERROR:
                            lblTempPropSensorErrorValue.Text = "Sensor error";
                            break;
                        case WorkBench.DataClasses.InputState.OVER_RANGE:
                            lblTempPropSensorErrorValue.Text = "Over range";
                            break;
                        case WorkBench.DataClasses.InputState.UNDER_RANGE:
                            lblTempPropSensorErrorValue.Text = "Under range";
                            break;     
                    }
                    listOfVisiblePanels.Add(pnlTempPropSensorError);
                }
            }

          listOfVisiblePanels.Add(pnlChanName_IM);

          if (isThisCond)
            listOfVisiblePanels.Add(pnlConductanceRange);
          else
            listOfVisiblePanels.Add(pnlInputMode_ReadOnly);

          listOfVisiblePanels.Add(pnlFilterTime_IM);         
          listOfVisiblePanels.Add(pnlTempCompensation);

          if (isThisCond)
          {
            if (cmbTempCompensation.SelectedIndex > 0)
            {
              listOfVisiblePanels.Add(pnlTempCoefficient);
              // The coefficient row appears for any compensation but is editable only for Linear
              // (index 1). For the table choices (2–5) it is shown disabled.
              numTempCoefficient.Enabled = lblTempCoefDegC.Visible = (cmbTempCompensation.SelectedIndex == 1);//linear

            }

            // The linearization row needs a table choice that also equals the stored value, so an
            // unsaved change hides it. For example, stored 3 and combo 3 shows it, while combo
            // changed to 4 hides it until saved.
            if ((aData.temperatureCompensation > 1) && (cmbTempCompensation.SelectedIndex > 1)
                && (aData.temperatureCompensation == cmbTempCompensation.SelectedIndex))
            {
              listOfVisiblePanels.Add(pnlLin);
            }

            if (cmbTempCompensation.SelectedIndex > 0)
            {
              listOfVisiblePanels.Add(pnlNormalizedTemp);
            }

            listOfVisiblePanels.Add(pnlCellConstant);
          }

          // Calibration Mode
          listOfVisiblePanels.Add(pnlCalibrate);

          // Adding to the ui //////////////////////////////////
          for (int i = 0; i < listOfVisiblePanels.Count; i++)
          {
            UIHelper.AddPanelToUI_Vertical(listOfVisiblePanels[i], x, y, ref curY);
          }
      
          // Hide all other panels
          for (int i = 0; i < listOfAllPanels.Count; i++)
          {
            // Reference comparison: a row stays visible only if this exact panel was added above.
            bool found = false;
  
            for (int j = 0; j < listOfVisiblePanels.Count; j++)
            {
              if (listOfVisiblePanels[j] == listOfAllPanels[i])
              {
                found = true;
                break;
              }
            }

            listOfAllPanels[i].Visible = found;
          }
        }

        /// <summary>
        /// Writes every control into the channel's deviceAlt entry, which is created if missing.
        /// numFilterTime's maximum of 77 fits the byte cast, and numNormalizedTemp's ±128 range
        /// fits the short cast.
        /// </summary>
        public bool SaveUItoDataClass()
        {
          int i = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);
          IMDataClass aData = Solnonix.deviceAlt.listIMdata[i];

          aData.conductanceRange = (ushort)cmbConductanceRange.SelectedIndex;

          aData.temperatureCompensation = (ushort)cmbTempCompensation.SelectedIndex;
          aData.name.value = txtChName.Text;
          aData.cellConstant = (float)numCellConstant.Value;
          aData.temperatureCoefficient = (float)numTempCoefficient.Value;
          aData.filterTime = (byte)numFilterTime.Value;
          aData.normalizedTemperature = (short)numNormalizedTemp.Value;
    
          // For pH, index 0 clears the source to 0. Otherwise the chosen item maps to
          // listChanProperties_Sources[index−1].
          if (aData.imType == WorkBench.DataClasses.IMtype.COND_PH)
          {
            if (cmbTempCompensation.SelectedIndex < 1)
            {
                aData.phInputSource = 0;
            }
            else
            {
                ChannelProperties chProp = listChanProperties_Sources[cmbTempCompensation.SelectedIndex - 1];

                int ind = Solnonix.device.GetIMdataIndexUsingChanNum(chProp.channel);
                // The source is encoded only when the chosen input is set to degF. Otherwise a
                // message is shown and phInputSource keeps its previous value.
                if (Config_ReadWrites.IsIMChannelDegF(ind))
                {
                    if (Solnonix.device.listIMdata[ind].imType == WorkBench.DataClasses.IMtype.COND_TEMP_PROBE)
                    {
                        // This is the inverse of the decode in LoadChannel: channel "2" gives
                        // 2×2+675 = 679. short.Parse requires a numeric channel string.
                        aData.phInputSource = (ushort)((short.Parse(chProp.channel) * 2) + 675);
                    }
                    else
                        ConfigHelper.GetDataSourceRegFromChannelInfo(chProp.channel, chProp.type, ref aData.phInputSource);

                    // The warning is shown after the source has already been encoded, so the value
                    // is saved even when the input type is neither COND_TEMP_PROBE nor IN_ISO.
                    if (Solnonix.device.listIMdata[ind].imType != IMtype.COND_TEMP_PROBE &&
                        Solnonix.device.listIMdata[ind].imType != IMtype.IN_ISO)
                    {
                        MyMessageBox.Show("Input channel must be setup to display temperature as X.X degF",
                        MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
                    }
                    
                }
                else
                {
                    string msg = "Configuration of Temperature Compensation channel is incorrect. \n\n\r";
                    msg += "Please select source with Input Mode configured as temperature with degF.";
                    MyMessageBox.Show(msg, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
                }




            }
          }
          else
          {
            // Range index 0 or 1 gives "uS" and index 2 or 3 gives "mS".
            aData.engUnits.value = (cmbConductanceRange.SelectedIndex < 2)? "uS" : "mS";
          }


          // Clearing the flag stops LoadChannel and the calibration button from saving the same
          // edits again.
          currentUIaltered = false;

          return true;
        }

        /// <summary>
        /// Copies row visibility into HtmlArgs for the help view. Control.Visible reads false when
        /// the control itself is not shown, so calling this while hidden reports every row as
        /// hidden. The linearization flag reads the edit button inside the row, not the row panel.
        /// </summary>
        public override void CustomizeHTML()
        {
          HtmlArgs.isCellConstantVisible = pnlCellConstant.Visible;
          HtmlArgs.isTemperatureCoefficientVisible = pnlTempCoefficient.Visible;
          HtmlArgs.isNormalizedTemperatureVisible = pnlNormalizedTemp.Visible;
          HtmlArgs.isCalibrationVisible = pnlCalibrate.Visible;
          HtmlArgs.isCondTemperatureCompensationVisible = pnlTempCompensation.Visible && (imType == IMtype.CONDUCTANCE);
          HtmlArgs.isPhTemperatureCompensationVisible = pnlTempCompensation.Visible && (imType == IMtype.COND_PH);
          HtmlArgs.isConductanceRangeVisible = pnlConductanceRange.Visible;
          HtmlArgs.isLinearizationTableVisible = pnlEditLin.Visible;

          OnCustomiseHTMLEvent(this, HtmlArgs);
        }

        public void SetValueFont(Font font, Color color)
        {
            lblCurrentValue.Font = font;
            lblCurrentValue.ForeColor = color;
            lblCurrentTempProbeValue.Font = font;
            lblCurrentTempProbeValue.ForeColor = color;
        }

        /// <summary>
        /// Labels change only in the NORMAL state, so error rows are never overwritten.
        /// tempProbeValue must parse as a decimal in the current culture because it is also passed
        /// to the calibration editor.
        /// </summary>
        public void UpdateValueText(string conductanceValue, string tempProbeValue)
        {
          if (inputStateChannel == WorkBench.DataClasses.InputState.NORMAL)
          {
              lblCurrentValue.Text = conductanceValue;
              Helper.InvalidateAndRefreshControl(lblCurrentValue);
          }
          if (inputStateTempProbe == WorkBench.DataClasses.InputState.NORMAL)
          {
              lblCurrentTempProbeValue.Text = (imType == DataClasses.IMtype.COND_PH) ? 
                                              (tempProbeValue + " ° C") : (tempProbeValue);
              scalingOffsetUC.phTempProbeValue = Convert.ToDecimal(tempProbeValue);
              Helper.InvalidateAndRefreshControl(lblCurrentTempProbeValue);
          }
        }

        /// <summary>
        /// Fills the six fixed compensation choices, whose positions are the stored
        /// temperatureCompensation values. For pH it replaces them with "None (disabled)" plus one
        /// item per input whose type is not NULL, and rebuilds the parallel source list in the same
        /// order.
        /// </summary>
        private void SetTemperatureCompensationOptions(IMtype imType)
        {
            cmbTempCompensation.Enabled = true;
            cmbTempCompensation.Items.Clear();

            cmbTempCompensation.Items.Add("None");
            cmbTempCompensation.Items.Add("Linear");
            cmbTempCompensation.Items.Add("Non-Linear Table 1");
            cmbTempCompensation.Items.Add("Non-Linear Table 2");
            cmbTempCompensation.Items.Add("Non-Linear Table 3");
            cmbTempCompensation.Items.Add("Non-Linear Table 4");

            if (imType == IMtype.COND_PH)
            {              
              cmbTempCompensation.Items.Clear();
              listChanProperties_Sources.Clear();

              cmbTempCompensation.Items.Add("None (disabled)");

              foreach (WorkBench.DataClasses.IMDataClass aData in Solnonix.device.listIMdata)
              {
                if (aData.imType == IMtype.NULL) continue;
                
                cmbTempCompensation.Items.Add("Input " + aData.channelAsString + "  (" + aData.name.value + ")");
                listChanProperties_Sources.Add(new ChannelProperties(CHANNEL_TYPE.INPUT, aData.channelAsString));
              }
            }
        }

        // wrapper  - note that this sets the right values to the device itself (Solnonix.device)
        public bool CheckAndSetConductanceConfigs(IMDataClass imData, string selChannel)
        {
          // Only COND_ORP, COND_PH and COND_TEMP_PROBE inputs are checked, and every other type
          // returns true at once. The check reads imData, while accepted corrections are written
          // to the deviceAlt entry for selChannel.
          if ((imData.imType != IMtype.COND_ORP) && (imData.imType != IMtype.COND_PH)
              && (imData.imType != IMtype.COND_TEMP_PROBE)) return true;

          try
          {
            int indexInPrimaryList = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);
            string msg = "The configuration is incorrect for selected input. \n\nDo you want to load the correct settings?";
            DialogResult rt = DialogResult.None;

            IMDataClass aData = Solnonix.deviceAlt.listIMdata[indexInPrimaryList];

            // A temperature probe companion must be an RTD with the PT1000_1dp range.
            if (imData.imType == IMtype.COND_TEMP_PROBE)
            {
              // Checking sensor type
              if (imData.sensorType != SensorType.RTD || imData.sensorRange != SensorRange.PT1000_1dp)
              {
                rt = MyMessageBox.Show(msg, MyMessageBox.Icons.EXCLAMATION,
                MyMessageBox.Buttons.YES_NO, false);

                if (rt == DialogResult.Yes)
                {
                  aData.sensorType = SensorType.RTD;
                  aData.sensorRange = SensorRange.PT1000_1dp;
                }
              }
            }
            else if (imData.imType == IMtype.COND_PH)
            {
              // Checking sensor type
              if (imData.sensorType == SensorType.V 
                  && (imData.sensorRange == SensorRange.V_0to1 || imData.sensorRange == SensorRange.mV_0to200
                      || (imData.sensorRange == SensorRange.V_0to2 && Solnonix.device.deviceType == DeviceType.H37))
                  && imData.decimalPlaces == 2)
              {
                // good does nothing
              }
              else
              {
                rt = MyMessageBox.Show(msg, MyMessageBox.Icons.EXCLAMATION,
                MyMessageBox.Buttons.YES_NO, false);

                if (rt == DialogResult.Yes)
                {
                  aData.sensorType = SensorType.V;
                  aData.sensorRange = (Solnonix.device.deviceType == DeviceType.H37) ? SensorRange.V_0to2 : SensorRange.V_0to1;
                  aData.decimalPlaces = 2;
                }
              }

            }
            else if (imData.imType == IMtype.COND_ORP)
            { // COND_ORP
              // ORP must be a voltage input with mV_0to200 and 0 decimal places.
              if ((imData.sensorType != SensorType.V) ||
                 (imData.sensorRange != SensorRange.mV_0to200) || (imData.decimalPlaces != 0))
              {
                rt = MyMessageBox.Show(msg, MyMessageBox.Icons.EXCLAMATION,
                MyMessageBox.Buttons.YES_NO, false);

                if (rt == DialogResult.Yes)
                {
                  aData.sensorType = SensorType.V;
                  aData.sensorRange = SensorRange.mV_0to200;
                  aData.decimalPlaces = 0;
                }
              }
            }

// load / write /////////////////////////////////////

            ushort bits = 0; // contains which modules have been changed and must saved to flash

            DataClasses.Device device = Solnonix.device;
            DataClasses.Device deviceAlt = Solnonix.deviceAlt;
            // Modules are written only when the user answered Yes. A failed write returns false
            // before the merge below.
            if ((rt == DialogResult.Yes) && !Config_ReadWrites.WriteAlteredInputModules
              (ref device, ref deviceAlt, ref bits))
              return false;

// write module flash bit if and only if this happens to be a Zen 16 or Zen Bridge ////////////

            if (Solnonix.device.isZen == true && bits > 0)
            {
              // Both register writes happen only when the first device flag is set and bits marks
              // at least one module. The single-register write is skipped when the bridge flag is
              // set.
              if (!Solnonix.device.isNimbusIoTBridge)
                if (!TcpRtuWrap.WriteSingleRegister(8223, 0/*no flash*/))
                  return false;

              // write which modules to save
              if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.modules_SaveFlash, 1, new ushort[] { bits }) == false)
                return false;
            }

            // Runs whenever no write failed, including after No. Clearing listIMdata discards the
            // pending entries of every channel in deviceAlt, not just this one.
            Solnonix.device.UpdateConfig(Solnonix.deviceAlt);
            Solnonix.deviceAlt.listIMdata.Clear();	
          }
          catch (Exception) { return false; }

          return true;
        }

        /// <summary>
        /// The layout is rebuilt only when a state really changes. If both states change in one
        /// call, it is rebuilt twice.
        /// </summary>
        public void UpdateInputState (InputState conductanceInputState, InputState tempProbeInputState)
        {
          if (conductanceInputState != inputStateChannel)
          {
            inputStateChannel = conductanceInputState;
            SetupModuleUIforMode();
          }

          if (tempProbeInputState != inputStateTempProbe)
          {
            inputStateTempProbe = tempProbeInputState;
            SetupModuleUIforMode();
          }
        }

        #region EVENTS
        /// <summary>
        /// Shared handler for several controls (text, numeric and range changes, plus KeyUp). It
        /// closes the calibration editor and locks the mode combo, which stays locked until
        /// LoadChannel re-enables the controls.
        /// </summary>
        private void valueChanged(object sender, EventArgs e)
        {
          if (isLoading) return;
          
          HideCalibrationContents();
          cmbCalibrationMode.Enabled = false;

          if (OnValueChaneged != null)
          {
            OnValueChaneged(this, EventArgs.Empty);
          }
        }

        /// <summary>
        /// Called from outside after the linearization table is edited. It locks the compensation
        /// choice so the table and its mode stay consistent.
        /// </summary>
        public void linTableEdited()
        {
          cmbTempCompensation.Enabled = false;
          HideCalibrationContents();
        }

        private void pnlEditLinClicked(object sender, EventArgs e)
        {
          HtmlArgs.divId = "conductance_linearizationTable";
          OnScrollToDivEvent(this, HtmlArgs);
          HideCalibrationContents();

          if (OnEditLinClicked != null)
          {
            OnEditLinClicked(this, EventArgs.Empty);
          }
        }

        /// <summary>
        /// The edit button's visibility is updated even while loading. After that, isLoading guards
        /// the handler and is set during the write so that nested change handlers return early.
        /// None maps to FACTORY, index 1 to ONEPOINT_INIT and index 2 to TWOPOINT_INIT, and no
        /// selection leaves NULL.
        /// </summary>
        private void pnlCalibrationMode_Changed(object sender, EventArgs e)
        {
          pnlEditCalibration.Visible = ((cmbCalibrationMode.SelectedIndex == calNone) ? false : true);
          Helper.InvalidateAndRefreshControl(pnlEditCalibration);

          HideCalibrationContents();
          
          if (isLoading) return;
          isLoading = true;

          int indexInPrimaryList = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);           
          ScaleOffsetType modeType = ScaleOffsetType.NULL;

          if (cmbCalibrationMode.SelectedIndex == calNone)
          {
            modeType = ScaleOffsetType.FACTORY;
          }
          else if (cmbCalibrationMode.SelectedIndex == twoPointInd)
          {
            modeType = ScaleOffsetType.TWOPOINT_INIT;
          }
          else if (cmbCalibrationMode.SelectedIndex == onePointInd)
          {
            modeType = ScaleOffsetType.ONEPOINT_INIT;
          }

          Solnonix.deviceAlt.listIMdata[indexInPrimaryList].scaleOffsetType = modeType;
        
          isLoading = false;
          GenEvent();
          ValueChanged();         
        }

        /// <summary>
        /// Works as a toggle: when the editor is open, a click acts like Done. When it is closed,
        /// pending edits are saved first so LoadUI reads current data, and a false result from
        /// LoadUI leaves the editor closed.
        /// </summary>
        private void pnlEditCalibration_Clicked(object sender, EventArgs e)
        {     
          if (pnlCalibration_Content.Visible)
            ScalingOffsetUC_DoneClicked(this, EventArgs.Empty); // Aka, same as clicking "Done in UnderPanel
          else
          {
            if (currentUIaltered == true)
            {
              SaveUItoDataClass();
            }

            IMDataClass aData = DataClassHelper.GetMostRecentIMdata(selChannel, Solnonix.device, Solnonix.deviceAlt);
            if (scalingOffsetUC.LoadUI(aData) == false)
            {
              return;
            }

            pnlCalibration_Content.Visible = true;
            pnlCalibration_Content.Size = scalingOffsetUC.Size;
            UIHelper.ShowUCinPanel(pnlCalibration_Content, scalingOffsetUC);
            scalingOffsetUC.Location = new Point(0, 0);
            pnlCalibration_Content.BringToFront();

            // pnlCalibrate
            pnlCalibration_Content.Location = new Point(pnlCalibration_Content.Location.X,
              pnlCalibrate.Location.Y + pnlEditCalibration.Location.Y + 22);
            // The overlay is placed 22 px below the edit button. For example, with pnlCalibrate at
            // Y 448 it sits at 448+58+22 = 528. The old image is disposed only after the new one
            // is assigned, which releases the bitmap that Image.FromFile keeps open.
            Image oldImage = pnlEditCalibration.BackgroundImage;
            pnlEditCalibration.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "btn23_Edit_Dwn.png");
            if (oldImage != null) oldImage.Dispose();
            Helper.InvalidateAndRefreshControl(pnlEditCalibration);
          }
        }

        /// <summary>
        /// Reads the editor's result into the deviceAlt entry. If reading fails, it returns with
        /// the editor still open. Types not handled by the switch copy only scalar and offset or
        /// the pH values.
        /// </summary>
        private void ScalingOffsetUC_DoneClicked(object sender, EventArgs e)
        {
            if ((imType != IMtype.CONDUCTANCE) && (imType != IMtype.COND_PH))
            {
                return;
            }

          int indexInPrimaryList = Solnonix.deviceAlt.GetIndexOfPrimary_AddIfItDoesntExist(selChannel, Solnonix.device);
          DataClasses.IMDataClass aData = Solnonix.deviceAlt.listIMdata[indexInPrimaryList];

          aData.scaleOffsetType = scalingOffsetUC.gScaleOffsetType;

          if (imType == IMtype.COND_PH)
          {
            if (scalingOffsetUC.GetPhScaleOffset(ref aData, cmbTempCompensation.SelectedIndex > 0) == false)
            {
              return;
            }
          }
          else
          {
            if (scalingOffsetUC.GetScaleOffset(ref aData.scalar, ref aData.offset) == false)
            {
              return;
            }
          }

          aData.scaleOffsetConfigAltered = true; // This ensures live 1 and 2 point calibrations are transmitted to the sensor

          switch (aData.scaleOffsetType)
          {
            // TWO POINT CUSTOM SPAN
            case DataClasses.ScaleOffsetType.CUSTOM_SPAN:
            case DataClasses.ScaleOffsetType.TWOPOINT_CUSTOM:
            {
              aData.zeroPt1_In = scalingOffsetUC.g_zeroPt1_In;
              aData.spanPt2_In = scalingOffsetUC.g_spanPt2_In;
              aData.zeroPt1_Out = scalingOffsetUC.g_zeroPt1_Out;
              aData.spanPt2_Out = scalingOffsetUC.g_spanPt2_Out;
            } break;
            //FLOW CONTROLS
            case DataClasses.ScaleOffsetType.CUSTOM_FLOWCOUNT:
            case DataClasses.ScaleOffsetType.CUSTOM_RPM:
            {
              aData.flowCountRate_Kfactor_RPM = scalingOffsetUC.kFactorRPM;
            } break;
            case DataClasses.ScaleOffsetType.CUSTOM_FLOWRATE:
            {
              aData.flowCountRate_Kfactor_RPM = scalingOffsetUC.kFactorRPM;
              aData.flowRate_outputUnits = scalingOffsetUC.flowRate_outputUnits;
            } break;
            //ONE POINT LIVE
            case DataClasses.ScaleOffsetType.ONEPOINT_INIT:
            {
                aData.zeroPt1_In = scalingOffsetUC.g_zeroPt1_In;
                aData.zeroPt1_Out = scalingOffsetUC.g_zeroPt1_Out;
            } break;
          }

          pnlCalibration_Content.Visible = false;
          Image oldImage = pnlEditCalibration.BackgroundImage;
          pnlEditCalibration.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "btn23_Edit.png");
          if (oldImage != null) oldImage.Dispose();
          Helper.InvalidateAndRefreshControl(pnlEditCalibration);

          // After a calibration is accepted, the settings and mode combo stay disabled until the
          // next LoadChannel.
          EnableOrDisableControls(false);

          if (OnValueChaneged != null)
          {
            OnValueChaneged(this, EventArgs.Empty);
          }
        }
        
        /// <summary>
        /// txtChName and numFilterTime are not in this chain, so they stay editable in both states.
        /// </summary>
        private void EnableOrDisableControls(bool enable)
        {
          cmbConductanceRange.Enabled = 
          cmbTempCompensation.Enabled =
          numCellConstant.Enabled =
          numTempCoefficient.Enabled = lblTempCoefDegC.Enabled =
          numNormalizedTemp.Enabled =
          pnlEditLin.Enabled =
          cmbCalibrationMode.Enabled = enable ;
        }

        /// <summary>
        /// Completes an open calibration edit as if Done were clicked, unless a load is in
        /// progress.
        /// </summary>
        private void GenEvent()
        {
            if (!isLoading)
            {
                if (pnlCalibration_Content.Visible)
                {
                    ScalingOffsetUC_DoneClicked(this, EventArgs.Empty); // Aka, same as clicking "Done in UnderPanel
                }
            }
        }

        /// <summary>
        /// Reloads the normal button image from disk on each call and disposes the one it replaces.
        /// </summary>
        private void HideCalibrationContents()
        {
          Image oldImage = pnlEditCalibration.BackgroundImage;
          pnlEditCalibration.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "btn23_Edit.png");
          if (oldImage != null) oldImage.Dispose();
          pnlCalibration_Content.Visible = false;
        }

        /// <summary>
        /// A new compensation choice locks the linearization edit button and shows it pressed,
        /// matching the rule in SetupModuleUIforMode that the table row applies only to the saved
        /// compensation.
        /// </summary>
        private void cmbTemCompens_Changed(object sender, EventArgs e)
        {
         if (isLoading) return;
            HideCalibrationContents();
            cmbCalibrationMode.Enabled = false;

            pnlEditLin.Enabled = false;
            pnlEditLin.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "btn23_Edit_Dwn.png");
          
          if (OnValueChaneged != null)
          {
            OnValueChaneged(this, EventArgs.Empty);
          }
        }

        /// <summary>
        /// Each click handler sets a help section id and raises OnScrollToDivEvent so the help view
        /// can scroll to that section.
        /// </summary>
        private void txtChNameClicked(object sender, EventArgs e)
        {
          HtmlArgs.divId = "channel-name";
          OnScrollToDivEvent(this, HtmlArgs);
        }

        private void numFilterTime_Clicked(object sender, EventArgs e)
        {
          HtmlArgs.divId = "filter-time-constant";
          OnScrollToDivEvent(this, HtmlArgs);
        }

        private void cmbConductanceRange_Clicked(object sender, EventArgs e)
        {
          HtmlArgs.divId = "conductance-range";
          OnScrollToDivEvent(this, HtmlArgs);
        }

        private void cmbTempCompensation_Clicked(object sender, EventArgs e)
        {
          // The same combo opens different help sections depending on whether the channel is pH or
          // conductance.
          HtmlArgs.divId = (imType == IMtype.COND_PH) ? "ph_temperatureCompensation" : "conductance_temperatureCompensation"; 
          OnScrollToDivEvent(this, HtmlArgs);
        }

        private void numCellConstant_Clicked(object sender, EventArgs e)
        {
         HtmlArgs.divId = "conductance_cellConstant";
         OnScrollToDivEvent(this, HtmlArgs);
        }

        private void numTempCoefficient_Clicked(object sender, EventArgs e)
        {
          HtmlArgs.divId = "conductance_temperatureCoefficient";
          OnScrollToDivEvent(this, HtmlArgs);
        }

        private void numNormalizedTemp_Clicked(object sender, EventArgs e)
        {
          HtmlArgs.divId = "conductance_normalizedTemperature";
          OnScrollToDivEvent(this, HtmlArgs);
        }

        private void cmbCalibrateMode_Clicked(object sender, EventArgs e)
        {
            HtmlArgs.divId = "conductance_calibration";
            OnScrollToDivEvent(this, HtmlArgs);
        }
        #endregion EVENTS

        #endregion METHODS
      }//CLASS
}
