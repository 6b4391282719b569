/*
 * Shows and edits the settings of one sensor channel, chosen by selChannel, and mirrors each
 * panel's visibility into an HTML view through ToggleDivVis. LoadUI drives a load. LoadData reads
 * or simulates every sensor in Solnonix.device.listSensorData, rejects duplicate station addresses
 * and fills the controls from the record returned by DataClassHelper.GetMostRecentSensorData.
 * CustomiseHTML and SetupPanels then decide which rows appear. SaveUI writes the controls back
 * into the matching entry of Solnonix.deviceAlt.listSensorData, and LoadData calls it first when
 * currentUIaltered is set. Live readings arrive through the Update*ValueText methods, and click
 * handlers scroll the HTML view to the matching section.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Define.Utilities;
using WorkBench.DataClasses;
using DataClassHelper = WorkBench.DataClasses.DataClassHelper;

namespace WorkBench.UserControls.Configurator
{
    public class SensorsUC : BaseChannelClassUC
    {
        //Paenl IDs            
        private const string id_sensor = "sensor";
        /// <summary>
        /// Each id is a div id passed to ToggleDivVis and ScrollToDivAndSelect; the HTML page must
        /// use exactly these strings, or showing, hiding and scrolling miss their section.
        /// </summary>
        private const string id_temperatureValue = "temperature-value";
        private const string id_relativeHumidityValue = "relative-humidity-value";
        private const string id_dewPointValue = "dew-point-value";
        private const string id_vocValue = "voc-value";

        private const string id_sensorName = "sensor-name";
        private const string id_temparatureName = "temperature-name";
        private const string id_relativeHumidityName = "relative-humidity-name";
        private const string id_dewPointName = "dew-point-name";
        private const string id_vocName = "voc-name";

        private const string id_sensorStatus = "sensor-status";
        private const string id_temperatureScale = "temperature-scale";
        private const string id_vocUpdateRate = "voc-updare-rate";
        private const string id_serialNumber = "serial-number";
        private const string id_firmwareVersion = "firmware-version";

        private Panel pnlTemperatureValue;
        private Label lblTemperatureValue;
        private Label lblTemp;
        private Panel pnlTempScale;
        private ComboBox cmbTempScale;
        private Label lblTempScale;
        private Panel pnlName_Temp;
        private TextBox txtName_Temp;
        private Label lblNTemp;
        private Panel pnlName;
        private TextBox txtName_Sensor;
        private Label lblNSensor;
        private Panel pnlSensorTitleContainer;
        private Panel pnlTitle;
        private PictureBox pbSensorNum;
        public Panel pnlInputUnderBar;
        private Panel pnlHumidityValue;
        private Label lblHumidityValue;
        private Label lblHum;
        private Panel pnlDewPointValue;
        private Label lblDewPointValue;
        private Label lblDewP;
        private Panel pnlVocValue;
        private Label lblVocValue;
        private Label lblVoc;
        private Panel pnlStatus;
        private Label lblStatus;
        private Label lblSt;
        private Panel pnlVocUpdateRate;
        private ComboBox cmbVocUpdateRate;
        private Label lblVocURate;
        private Panel pnlSerialNumber;
        private Label lblSerialNumber;
        private Label lblSn;
        private Panel pnlFwVersion;
        private Label lblFwVersion;
        private Label lblFwV;
        private Panel pnlName_Humidity;
        private TextBox txtNameRelativeHumidity;
        private Label lblNrH;
        private Panel pnlName_DewPoint;
        private TextBox txtNameDewPoint;
        private Label lblNDewPoint;
        private Panel pnlName_VOC;
        private TextBox txtNameVOC;
        private Label lblNVoc;
        private Panel pnlNoSensorMessage;
        private Label lblNoSensorMessage2;
        private Label lblNoSensorMessage1;
        private Panel pnlWarning;
        private Label lblTempWarmUp;
        private Label lblRhWarmUp;
        private Label lblVOCWarmpUp;
        /// <summary>
        /// Designer component container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SensorsUC()
        {
            InitializeComponent();
            tabImage = "tab_Sensors.png";
        }

        #region INPUT/OUTPUT
        /// <summary>
        /// The err argument is not written here, and the result is only LoadData's outcome, kept in
        /// loadSuccess. CustomiseHTML and SetupPanels still run when LoadData returned false.
        /// SetupPanels calls CustomiseHTML again at its end, so the div toggles are applied twice
        /// per load.
        /// </summary>
        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadData(selChannel);
            CustomiseHTML();
            SetupPanels();
            return loadSuccess;
        }
        private bool LoadData(string channel)
        {
            var err = "";
            // Pending edits are saved before selChannel is reassigned, because SaveUI writes to
            // the deviceAlt entry of the current selChannel; reversing the order would store them
            // under the new channel.
            if (currentUIaltered)
                SaveUI(ref err);

            // For a device without isCustomMacroIAQSensor nothing is read or filled, and the load
            // still reports success.
            if (!Solnonix.device.isCustomMacroIAQSensor) return true;
            selChannel = channel;

            // The chained assignment clears all four value labels before any data arrives.
            lblTemperatureValue.Text = (lblDewPointValue.Text = (lblHumidityValue.Text = (lblVocValue.Text = "")));
            var correctData = true;
            foreach (var dataClass in Solnonix.device.listSensorData)
            {
                // correctData stays true only if every sensor had already been read before this
                // call; one newly read sensor makes it false, which later triggers the unit and
                // decimal-place check.
                correctData = correctData && dataClass.hasBeenRead;
                if (!dataClass.hasBeenRead)
                {
                    // In simulation mode unread sensors get simulated values. Otherwise the first
                    // failed ReadSensor aborts the load with false, leaving later sensors unread.
                    if (Solnonix.isSimMode) dataClass.AssignSimulationValues();
                    else if (!dataClass.ReadSensor()) return false;
                }
            }

            // Used as a set keyed by station address; the stored value is unused. Unavailable
            // sensors are skipped, so only available sensors can clash. For example, addresses 3,
            // 5, 3 fail at the third sensor, and the load returns false after the message.
            var addresses = new Dictionary<int, int>();

            foreach (var dataClass in Solnonix.device.listSensorData)
            {
                if (!dataClass.isSensorAvalible) continue;
                if (addresses.ContainsKey((int) dataClass.stationAddress))
                {
                    MyMessageBox.Show(
                        "The sensors with same Station Address detected. Please go to RS 485 Tab and scan sensors to allocate new station addresses.",
                        MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
                    return false;
                }

                addresses[(int) dataClass.stationAddress] = 1;
            }

            // Simulation mode shows fixed strings; later Update*ValueText calls overwrite them.
            if(Solnonix.isSimMode) {
                lblDewPointValue.Text =  "23.4 ° C";
                lblHumidityValue.Text = "51 %";
                lblTemperatureValue.Text = "31.4 ° C";
                lblVocValue.Text = "13 ppb";
            }

            // The unit and decimal check runs only when at least one sensor was read during this
            // call.
            if (!correctData)
            {
                CheckUnitAndDp_AuxAndSecondary();
            }

            var data = DataClassHelper.GetMostRecentSensorData(selChannel, Solnonix.device, Solnonix.deviceAlt);

            //Title Displaying
            pbSensorNum.Visible = true;
            // The image name is built from the channel, so channel "2" loads title_2.png from
            // Solnonix.filePath_Gen. Image.FromFile throws if that file is missing.
            var num = "title_" + selChannel + ".png";
            var oldSensorNumImage = pbSensorNum.BackgroundImage;
            pbSensorNum.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + num);
            // The previous image is disposed only after the new one is assigned, so the picture
            // box never holds a disposed image.
            if (oldSensorNumImage != null) oldSensorNumImage.Dispose();

            //Name Section
            txtName_Sensor.Text = data.name.value;

            lblSerialNumber.Text = data.serialNumber.ToString();
            lblFwVersion.Text = data.fwVersion;
            lblStatus.Text = data.sensorStatus;

            //Temperature Scale By F or C
            cmbTempScale.SelectedIndex = (int) data.temperatureScale;

            //VOC Update Rate
            cmbVocUpdateRate.SelectedIndex = data.vocUpdateRate >= cmbVocUpdateRate.Items.Count ? -1 : data.vocUpdateRate;


            // Each measurement's name is looked up through its source reference, so the text boxes
            // show the names held by those sources.
            txtName_Temp.Text = data.GetName_AuxAndSecondary(data.temperatureSource);
            txtNameRelativeHumidity.Text = data.GetName_AuxAndSecondary(data.humiditySource);
            txtNameDewPoint.Text = data.GetName_AuxAndSecondary(data.dewPointSource);
            txtNameVOC.Text = data.GetName_AuxAndSecondary(data.vocSource);
            return true;
        }

        /// <summary>
        /// Stacks the chosen panels top-down with UIHelper.AddPanelToUI_Vertical, starting at
        /// yOffset 15, which the helper advances through ref. It then sets Visible on every panel
        /// in potentialPanels. ceiling and floor are passed unchanged to each call.
        /// </summary>
        public void SetupPanels()
        {
            int yOffset = 15, floor = 0, ceiling = 59;
            var data = DataClassHelper.GetMostRecentSensorData(selChannel, Solnonix.device, Solnonix.deviceAlt);

            // Every panel that can ever appear must be listed here; a panel left out keeps
            // whatever Visible state it had.
            var potentialPanels = new List<Panel>(new[] {
                pnlSensorTitleContainer,
                pnlTemperatureValue,
                pnlHumidityValue,
                pnlDewPointValue,
                pnlVocValue,
                pnlStatus,
                pnlTempScale,
                pnlVocUpdateRate,
                pnlSerialNumber,
                pnlFwVersion,
                pnlName,
                pnlName_Temp,
                pnlName_DewPoint,
                pnlName_Humidity,
                pnlName_VOC,
                pnlNoSensorMessage
            });

            var visiblePanels = new List<Panel>();
            // The order of the Add calls is the on-screen order: title, value rows, name rows,
            // status, settings, serial number, firmware. A measurement whose source is None loses
            // its value row and its name row. Temperature also loses the scale row, and VOC the
            // update-rate row.
            if (data.isSensorAvalible)
            {
                visiblePanels.Add(pnlSensorTitleContainer);

                if (!data.isTemperatureSourceNone)
                {
                    visiblePanels.Add(pnlTemperatureValue);
                }

                if (!data.isHumiditySourceNone)
                {
                    visiblePanels.Add(pnlHumidityValue);
                }

                if (!data.isDewPointSourceNone)
                {
                    visiblePanels.Add(pnlDewPointValue);
                }

                if (!data.isVocSourceNone)
                {
                    visiblePanels.Add(pnlVocValue);
                }

                visiblePanels.Add(pnlName);

                if (!data.isTemperatureSourceNone)
                {
                    visiblePanels.Add(pnlName_Temp);
                }

                if (!data.isHumiditySourceNone)
                {
                    visiblePanels.Add(pnlName_Humidity);
                }

                if (!data.isDewPointSourceNone)
                {
                    visiblePanels.Add(pnlName_DewPoint);
                }

               

                if (!data.isVocSourceNone)
                {
                    visiblePanels.Add(pnlName_VOC);
                }

                visiblePanels.Add(pnlStatus);

                if (!data.isTemperatureSourceNone)
                {
                    visiblePanels.Add(pnlTempScale);
                }

              

                if (!data.isVocSourceNone)
                {
                    visiblePanels.Add(pnlVocUpdateRate);
                }

                visiblePanels.Add(pnlSerialNumber);
                visiblePanels.Add(pnlFwVersion);
            }
            else
            {
                // Without an available sensor, the no-sensor message is the only panel shown.
                visiblePanels.Add(pnlNoSensorMessage);
            }

            //Add Panels to UI
            for (var i = 0; i < visiblePanels.Count; i++)
            {
                UIHelper.AddPanelToUI_Vertical(visiblePanels[i], ceiling, floor, ref yOffset);
            }

            //Set Visibility
            foreach (var p in potentialPanels)
            {
                // Panels are compared by reference; a panel is visible only if it was added to
                // visiblePanels above.
                var match = false;
                foreach (var vp in visiblePanels)
                {
                    if (p == vp)
                    {
                        match = true;
                        break;
                    }
                }

                p.Visible = match;
            }

            //Customise HTML body to show/hide panels
            CustomiseHTML();
        }

        /// <summary>
        /// Writes into the deviceAlt copy for selChannel, creating it if needed, and leaves device
        /// untouched. Scale index 0 maps to degC and 1 to degF. That unit, with 1 decimal place, is
        /// pushed to the temperature and dew-point sources, matching what
        /// CheckUnitAndDp_AuxAndSecondary expects. Humidity and VOC units are not touched. It
        /// always returns true and never writes err.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            //Set the data in the class
            var index = Solnonix.deviceAlt.GetAltIndexOfSensor_AddIfItDoesntExist(selChannel, Solnonix.device);
            var altSensor = Solnonix.deviceAlt.listSensorData[index];
            altSensor.temperatureScale = (TemperatureScale) cmbTempScale.SelectedIndex;
            SensorDataClass.SetAltUnitAndDp_AuxAndSecondary(altSensor.temperatureScale == TemperatureScale.degC ? "degC" : "degF", 1, altSensor.dewPointSource);
            SensorDataClass.SetAltUnitAndDp_AuxAndSecondary(altSensor.temperatureScale == TemperatureScale.degC ? "degC" : "degF", 1, altSensor.temperatureSource);

            
            // -1 means the stored rate was out of range at load, so the stored rate is left as it
            // is.
            if (cmbVocUpdateRate.SelectedIndex >= 0)
                altSensor.vocUpdateRate = (ushort) cmbVocUpdateRate.SelectedIndex;
            altSensor.name.value = txtName_Sensor.Text;
            SensorDataClass.SetAltName_AuxAndSecondary(txtName_Temp.Text, altSensor.temperatureSource);
            SensorDataClass.SetAltName_AuxAndSecondary(txtNameRelativeHumidity.Text, altSensor.humiditySource);
            SensorDataClass.SetAltName_AuxAndSecondary(txtNameDewPoint.Text, altSensor.dewPointSource);
            SensorDataClass.SetAltName_AuxAndSecondary(txtNameVOC.Text, altSensor.vocSource);
            altSensor.scanningSensor = false;
            return true;
        }
        #endregion

        #region HTML
        /// <summary>
        /// Follows SetupPanels' source rules for the divs. The temperature-scale div is shown
        /// whatever the temperature source.
        /// </summary>
        public void CustomiseHTML()
        {
            var data = DataClassHelper.GetMostRecentSensorData(selChannel, Solnonix.device, Solnonix.deviceAlt);
            ToggleDivVis(id_sensor, true);
            ToggleDivVis(id_temperatureValue, !data.isTemperatureSourceNone);
            ToggleDivVis(id_relativeHumidityValue, !data.isHumiditySourceNone);
            ToggleDivVis(id_dewPointValue, !data.isDewPointSourceNone);
            ToggleDivVis(id_vocValue, !data.isVocSourceNone);

            ToggleDivVis(id_sensorName, true);
            ToggleDivVis(id_temparatureName, !data.isTemperatureSourceNone);
            ToggleDivVis(id_relativeHumidityName, !data.isHumiditySourceNone);
            ToggleDivVis(id_dewPointName, !data.isDewPointSourceNone);
            ToggleDivVis(id_vocName, !data.isVocSourceNone);

            ToggleDivVis(id_sensorStatus, true);
            ToggleDivVis(id_temperatureScale, true);
            ToggleDivVis(id_vocUpdateRate, !data.isVocSourceNone);
            ToggleDivVis(id_serialNumber, true);
            ToggleDivVis(id_firmwareVersion, true);
        }
        #endregion


        /// <summary>
        /// Scans available sensors in device. Expected settings: temperature and dew point in the
        /// sensor's own scale with 1 decimal place, humidity in % with 1, and VOC in ppb with 0. On
        /// any mismatch it shows one message, rewrites those settings for every available sensor
        /// through SetAltUnitAndDp_AuxAndSecondary, and calls ApplyChanges(true) on the MainUC two
        /// parents up.
        /// </summary>
        private void CheckUnitAndDp_AuxAndSecondary()
        {
            // The control must sit exactly two levels below a MainUC. Otherwise the cast throws
            // InvalidCastException, or a missing parent gives NullReferenceException.
            var main = (MainUC)Parent.Parent;
            var isIncorrectEngUnit = false;
            var isIncorrectDp = false;

            foreach (var devSensor in Solnonix.device.listSensorData)
            {
                if (!devSensor.isSensorAvalible) continue;

                if (!devSensor.IsEngUnitCorrect(devSensor.temperatureScale == TemperatureScale.degC ? "degC" : "degF", devSensor.temperatureSource) ||
                    !devSensor.IsEngUnitCorrect(devSensor.temperatureScale == TemperatureScale.degC ? "degC" : "degF", devSensor.dewPointSource) ||
                    !devSensor.IsEngUnitCorrect("%", devSensor.humiditySource) ||
                    !devSensor.IsEngUnitCorrect("ppb", devSensor.vocSource))
                {
                    isIncorrectEngUnit = true;
                }

                if (!devSensor.IsDpCorrect(1, devSensor.temperatureSource) ||
                    !devSensor.IsDpCorrect(1, devSensor.dewPointSource) ||
                    !devSensor.IsDpCorrect(1, devSensor.humiditySource) ||
                    !devSensor.IsDpCorrect(0, devSensor.vocSource))
                {
                    isIncorrectDp = true;
                }

                // The scan stops at the first sensor with either kind of error, so the message
                // reflects that sensor alone.
                if (isIncorrectDp || isIncorrectEngUnit)
                {
                    break;
                }
            }

            var message = "";

            if (isIncorrectEngUnit)
                message = "Incorrect 'Engineering Units' detected. ";
            if (isIncorrectDp)
                message = "Incorrect 'Decimal Places' detected. ";
            // Later assignments override earlier ones. Both flags give the combined text; a
            // decimal error alone gives "Incorrect 'Decimal Places' detected. Workbench is going
            // to load the correct settings."
            if (isIncorrectDp && isIncorrectEngUnit)
                message = "Incorrect 'Decimal Places' and 'Engineering Units' detected. ";

            message += "Workbench is going to load the correct settings.";

            if (isIncorrectEngUnit || isIncorrectDp)
            {
                MyMessageBox.Show(message, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
                // Every available sensor is rewritten, not just the faulty one, using the same
                // expected units and decimal places as the check.
                foreach (var devSensor in Solnonix.device.listSensorData)
                {
                    if (!devSensor.isSensorAvalible) continue;

                    SensorDataClass.SetAltUnitAndDp_AuxAndSecondary(devSensor.temperatureScale == TemperatureScale.degC ? "degC" : "degF", 1, devSensor.temperatureSource);
                    SensorDataClass.SetAltUnitAndDp_AuxAndSecondary("%", 1, devSensor.humiditySource);
                    SensorDataClass.SetAltUnitAndDp_AuxAndSecondary(devSensor.temperatureScale == TemperatureScale.degC ? "degC" : "degF", 1, devSensor.dewPointSource);
                    SensorDataClass.SetAltUnitAndDp_AuxAndSecondary("ppb", 0, devSensor.vocSource);
                }

                main.ApplyChanges(true);
            }
        }

        /// <summary>
        /// Only the four measurement value labels get the font and colour; status, serial number
        /// and firmware labels keep theirs.
        /// </summary>
        public void SetValueFont(Font font, Color color)
        {
            lblTemperatureValue.Font = font;
            lblTemperatureValue.ForeColor = color;

            lblHumidityValue.Font = font;
            lblHumidityValue.ForeColor = color;

            lblDewPointValue.Font = font;
            lblDewPointValue.ForeColor = color;

            lblVocValue.Font = font;
            lblVocValue.ForeColor = color;
        }

        /// <summary>
        /// Also refreshes lblStatus from the latest record, so the status display updates whenever
        /// a temperature value arrives. The warm-up note shows while temperatureStatus is
        /// UNRILIABLE and hides otherwise.
        /// </summary>
        public void UpdateTemperatureValueText(string text)
        {
            Helper.InvalidateAndRefreshControl(lblTemperatureValue);
            var data = DataClassHelper.GetMostRecentSensorData(selChannel, Solnonix.device, Solnonix.deviceAlt);
            lblStatus.Text = data.sensorStatus;

            lblTemperatureValue.Text = text;
            lblTempWarmUp.Visible = data.temperatureStatus == SensorStatus.UNRILIABLE;
        }

        public void UpdateHumidityValueText(string text)
        {
            Helper.InvalidateAndRefreshControl(lblHumidityValue);
            var data = DataClassHelper.GetMostRecentSensorData(selChannel, Solnonix.device, Solnonix.deviceAlt);

            lblHumidityValue.Text = text;
            // Warm-up visibility follows rhStatus of the latest record for selChannel.
            lblRhWarmUp.Visible = data.rhStatus == SensorStatus.UNRILIABLE;
        }

        public void UpdateVocValueText(string text)
        {
            Helper.InvalidateAndRefreshControl(lblVocValue);
            var data = DataClassHelper.GetMostRecentSensorData(selChannel, Solnonix.device, Solnonix.deviceAlt);

            lblVocValue.Text = text;
            // Warm-up visibility follows vocStatus of the latest record for selChannel.
            lblVOCWarmpUp.Visible = data.vocStatus == SensorStatus.UNRILIABLE;
        }

        /// <summary>
        /// Dew point has no warm-up label and no status lookup, so only its text and redraw change.
        /// </summary>
        public void UpdateDewPointValueText(string text)
        {
            lblDewPointValue.Text = text;
            Helper.InvalidateAndRefreshControl(lblDewPointValue);
        }

        #region CHANGE EVENT HANDLERS
        private void cmbTempScale_indexChanged(object sender, EventArgs e)
        {
            // Changes raised while isLoading is set are ignored, so filling the combo during a
            // load does not count as a user edit.
            if (isLoading) return;
            ValueChanged();
        }

        private void cmbVocUpdateRate_Changed(object sender, EventArgs e)
        {
            if (isLoading) return;
            ValueChanged();
        }

        /// <summary>
        /// Shared by all name text boxes for TextChanged, and by txtName_Sensor for KeyUp as well,
        /// which works because KeyEventArgs derives from EventArgs.
        /// </summary>
        private void Value_Changed(object sender, EventArgs e)
        {
            if (isLoading) return;
            ValueChanged();
        }
        #endregion

        #region HTML EVENT HANDLERS
        private void cmbTempScale_Clicked(object sender, EventArgs e)
        {
            // Each row's label and its control share one click handler, and that handler scrolls
            // the HTML view to the row's div.
            ScrollToDivAndSelect(id_temperatureScale);
        }

        private void lblTemperatreValue_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_temperatureValue);
        }

        private void lblHumidityValue_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_relativeHumidityValue);
        }

        private void lblDewPointValue_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_dewPointValue);
        }

        private void lblVocValue_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_vocValue);
        }

        private void lblStatus_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_sensorStatus);
        }

        private void cmbVocUpdateRate_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_vocUpdateRate);
        }

        private void lblSerialNumber_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_serialNumber);
        }

        private void lblFwVersion_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_firmwareVersion);
        }

        private void nameSensor_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_sensorName);
        }

        private void nameTemperature_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_temparatureName);
        }

        /// <summary>
        /// Wired to the relative-humidity name row, so it targets the relative-humidity name div.
        /// </summary>
        private void nameRelativeTemperature_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_relativeHumidityName);
        }

        private void nameDewPoint_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_dewPointName);
        }

        private void nameVoc_Clicked(object sender, EventArgs e)
        {
            ScrollToDivAndSelect(id_vocName);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container first, then lets the base class release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorsUC));
            this.pnlTemperatureValue = new System.Windows.Forms.Panel();
            this.lblTempWarmUp = new System.Windows.Forms.Label();
            this.lblTemperatureValue = new System.Windows.Forms.Label();
            this.lblTemp = new System.Windows.Forms.Label();
            this.pnlTempScale = new System.Windows.Forms.Panel();
            this.cmbTempScale = new System.Windows.Forms.ComboBox();
            this.lblTempScale = new System.Windows.Forms.Label();
            this.pnlName_Temp = new System.Windows.Forms.Panel();
            this.txtName_Temp = new System.Windows.Forms.TextBox();
            this.lblNTemp = new System.Windows.Forms.Label();
            this.pnlName = new System.Windows.Forms.Panel();
            this.txtName_Sensor = new System.Windows.Forms.TextBox();
            this.lblNSensor = new System.Windows.Forms.Label();
            this.pnlSensorTitleContainer = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pbSensorNum = new System.Windows.Forms.PictureBox();
            this.pnlInputUnderBar = new System.Windows.Forms.Panel();
            this.pnlHumidityValue = new System.Windows.Forms.Panel();
            this.lblRhWarmUp = new System.Windows.Forms.Label();
            this.lblHumidityValue = new System.Windows.Forms.Label();
            this.lblHum = new System.Windows.Forms.Label();
            this.pnlDewPointValue = new System.Windows.Forms.Panel();
            this.lblDewPointValue = new System.Windows.Forms.Label();
            this.lblDewP = new System.Windows.Forms.Label();
            this.pnlVocValue = new System.Windows.Forms.Panel();
            this.lblVOCWarmpUp = new System.Windows.Forms.Label();
            this.lblVocValue = new System.Windows.Forms.Label();
            this.lblVoc = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblSt = new System.Windows.Forms.Label();
            this.pnlVocUpdateRate = new System.Windows.Forms.Panel();
            this.cmbVocUpdateRate = new System.Windows.Forms.ComboBox();
            this.lblVocURate = new System.Windows.Forms.Label();
            this.pnlSerialNumber = new System.Windows.Forms.Panel();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblSn = new System.Windows.Forms.Label();
            this.pnlFwVersion = new System.Windows.Forms.Panel();
            this.lblFwVersion = new System.Windows.Forms.Label();
            this.lblFwV = new System.Windows.Forms.Label();
            this.pnlName_Humidity = new System.Windows.Forms.Panel();
            this.txtNameRelativeHumidity = new System.Windows.Forms.TextBox();
            this.lblNrH = new System.Windows.Forms.Label();
            this.pnlName_DewPoint = new System.Windows.Forms.Panel();
            this.txtNameDewPoint = new System.Windows.Forms.TextBox();
            this.lblNDewPoint = new System.Windows.Forms.Label();
            this.pnlName_VOC = new System.Windows.Forms.Panel();
            this.txtNameVOC = new System.Windows.Forms.TextBox();
            this.lblNVoc = new System.Windows.Forms.Label();
            this.pnlNoSensorMessage = new System.Windows.Forms.Panel();
            this.pnlWarning = new System.Windows.Forms.Panel();
            this.lblNoSensorMessage2 = new System.Windows.Forms.Label();
            this.lblNoSensorMessage1 = new System.Windows.Forms.Label();
            this.pnlTemperatureValue.SuspendLayout();
            this.pnlTempScale.SuspendLayout();
            this.pnlName_Temp.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.pnlSensorTitleContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensorNum)).BeginInit();
            this.pnlHumidityValue.SuspendLayout();
            this.pnlDewPointValue.SuspendLayout();
            this.pnlVocValue.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlVocUpdateRate.SuspendLayout();
            this.pnlSerialNumber.SuspendLayout();
            this.pnlFwVersion.SuspendLayout();
            this.pnlName_Humidity.SuspendLayout();
            this.pnlName_DewPoint.SuspendLayout();
            this.pnlName_VOC.SuspendLayout();
            this.pnlNoSensorMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTemperatureValue
            // 
            this.pnlTemperatureValue.BackColor = System.Drawing.Color.Transparent;
            this.pnlTemperatureValue.Controls.Add(this.lblTempWarmUp);
            this.pnlTemperatureValue.Controls.Add(this.lblTemperatureValue);
            this.pnlTemperatureValue.Controls.Add(this.lblTemp);
            this.pnlTemperatureValue.Location = new System.Drawing.Point(13, 57);
            this.pnlTemperatureValue.Name = "pnlTemperatureValue";
            this.pnlTemperatureValue.Size = new System.Drawing.Size(404, 28);
            this.pnlTemperatureValue.TabIndex = 123;
            // 
            // lblTempWarmUp
            // 
            this.lblTempWarmUp.AutoSize = true;
            this.lblTempWarmUp.Location = new System.Drawing.Point(230, 6);
            this.lblTempWarmUp.Name = "lblTempWarmUp";
            this.lblTempWarmUp.Size = new System.Drawing.Size(164, 13);
            this.lblTempWarmUp.TabIndex = 50;
            this.lblTempWarmUp.Text = "Warmup – data may be unreliable";
            this.lblTempWarmUp.Visible = false;
            // 
            // lblTemperatureValue
            // 
            this.lblTemperatureValue.AutoSize = true;
            this.lblTemperatureValue.Location = new System.Drawing.Point(130, 1);
            this.lblTemperatureValue.Name = "lblTemperatureValue";
            this.lblTemperatureValue.Size = new System.Drawing.Size(0, 13);
            this.lblTemperatureValue.TabIndex = 48;
            this.lblTemperatureValue.Click += new System.EventHandler(this.lblTemperatreValue_Clicked);
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.ForeColor = System.Drawing.Color.Black;
            this.lblTemp.Location = new System.Drawing.Point(1, 6);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(97, 13);
            this.lblTemp.TabIndex = 15;
            this.lblTemp.Text = "Temperature Value";
            this.lblTemp.Click += new System.EventHandler(this.lblTemperatreValue_Clicked);
            // 
            // pnlTempScale
            // 
            this.pnlTempScale.Controls.Add(this.cmbTempScale);
            this.pnlTempScale.Controls.Add(this.lblTempScale);
            this.pnlTempScale.Location = new System.Drawing.Point(13, 226);
            this.pnlTempScale.Name = "pnlTempScale";
            this.pnlTempScale.Size = new System.Drawing.Size(338, 28);
            this.pnlTempScale.TabIndex = 122;
            // 
            // cmbTempScale
            // 
            this.cmbTempScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempScale.FormattingEnabled = true;
            this.cmbTempScale.Items.AddRange(new object[] {
            "degC",
            "degF"});
            this.cmbTempScale.Location = new System.Drawing.Point(137, 2);
            this.cmbTempScale.Name = "cmbTempScale";
            this.cmbTempScale.Size = new System.Drawing.Size(148, 21);
            this.cmbTempScale.TabIndex = 108;
            this.cmbTempScale.SelectedIndexChanged += new System.EventHandler(this.cmbTempScale_indexChanged);
            this.cmbTempScale.Click += new System.EventHandler(this.cmbTempScale_Clicked);
            // 
            // lblTempScale
            // 
            this.lblTempScale.AutoSize = true;
            this.lblTempScale.Location = new System.Drawing.Point(1, 5);
            this.lblTempScale.Name = "lblTempScale";
            this.lblTempScale.Size = new System.Drawing.Size(97, 13);
            this.lblTempScale.TabIndex = 107;
            this.lblTempScale.Text = "Temperature Scale";
            this.lblTempScale.Click += new System.EventHandler(this.cmbTempScale_Clicked);
            // 
            // pnlName_Temp
            // 
            this.pnlName_Temp.Controls.Add(this.txtName_Temp);
            this.pnlName_Temp.Controls.Add(this.lblNTemp);
            this.pnlName_Temp.Location = new System.Drawing.Point(13, 397);
            this.pnlName_Temp.Name = "pnlName_Temp";
            this.pnlName_Temp.Size = new System.Drawing.Size(338, 26);
            this.pnlName_Temp.TabIndex = 121;
            // 
            // txtName_Temp
            // 
            this.txtName_Temp.Location = new System.Drawing.Point(137, 2);
            this.txtName_Temp.MaxLength = 30;
            this.txtName_Temp.Name = "txtName_Temp";
            this.txtName_Temp.Size = new System.Drawing.Size(149, 20);
            this.txtName_Temp.TabIndex = 108;
            this.txtName_Temp.Click += new System.EventHandler(this.nameTemperature_Clicked);
            this.txtName_Temp.TextChanged += new System.EventHandler(this.Value_Changed);
            // 
            // lblNTemp
            // 
            this.lblNTemp.AutoSize = true;
            this.lblNTemp.Location = new System.Drawing.Point(1, 5);
            this.lblNTemp.Name = "lblNTemp";
            this.lblNTemp.Size = new System.Drawing.Size(92, 13);
            this.lblNTemp.TabIndex = 107;
            this.lblNTemp.Text = "Temperture Name";
            this.lblNTemp.Click += new System.EventHandler(this.nameTemperature_Clicked);
            // 
            // pnlName
            // 
            this.pnlName.BackColor = System.Drawing.Color.Transparent;
            this.pnlName.Controls.Add(this.txtName_Sensor);
            this.pnlName.Controls.Add(this.lblNSensor);
            this.pnlName.Location = new System.Drawing.Point(13, 365);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(338, 26);
            this.pnlName.TabIndex = 120;
            // 
            // txtName_Sensor
            // 
            this.txtName_Sensor.Location = new System.Drawing.Point(137, 2);
            this.txtName_Sensor.MaxLength = 30;
            this.txtName_Sensor.Name = "txtName_Sensor";
            this.txtName_Sensor.Size = new System.Drawing.Size(149, 20);
            this.txtName_Sensor.TabIndex = 18;
            this.txtName_Sensor.Click += new System.EventHandler(this.nameSensor_Clicked);
            this.txtName_Sensor.TextChanged += new System.EventHandler(this.Value_Changed);
            this.txtName_Sensor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Value_Changed);
            // 
            // lblNSensor
            // 
            this.lblNSensor.AutoSize = true;
            this.lblNSensor.ForeColor = System.Drawing.Color.Black;
            this.lblNSensor.Location = new System.Drawing.Point(1, 5);
            this.lblNSensor.Name = "lblNSensor";
            this.lblNSensor.Size = new System.Drawing.Size(71, 13);
            this.lblNSensor.TabIndex = 17;
            this.lblNSensor.Text = "Sensor Name";
            this.lblNSensor.Click += new System.EventHandler(this.nameSensor_Clicked);
            // 
            // pnlSensorTitleContainer
            // 
            this.pnlSensorTitleContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlSensorTitleContainer.Controls.Add(this.pnlTitle);
            this.pnlSensorTitleContainer.Controls.Add(this.pbSensorNum);
            this.pnlSensorTitleContainer.Controls.Add(this.pnlInputUnderBar);
            this.pnlSensorTitleContainer.Location = new System.Drawing.Point(13, 21);
            this.pnlSensorTitleContainer.Name = "pnlSensorTitleContainer";
            this.pnlSensorTitleContainer.Size = new System.Drawing.Size(404, 30);
            this.pnlSensorTitleContainer.TabIndex = 119;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Location = new System.Drawing.Point(4, 4);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(50, 16);
            this.pnlTitle.TabIndex = 102;
            // 
            // pbSensorNum
            // 
            this.pbSensorNum.BackColor = System.Drawing.Color.Transparent;
            this.pbSensorNum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSensorNum.BackgroundImage")));
            this.pbSensorNum.Location = new System.Drawing.Point(52, 6);
            this.pbSensorNum.Name = "pbSensorNum";
            this.pbSensorNum.Size = new System.Drawing.Size(20, 16);
            this.pbSensorNum.TabIndex = 100;
            this.pbSensorNum.TabStop = false;
            // 
            // pnlInputUnderBar
            // 
            this.pnlInputUnderBar.BackColor = System.Drawing.Color.Gray;
            this.pnlInputUnderBar.Location = new System.Drawing.Point(4, 22);
            this.pnlInputUnderBar.Name = "pnlInputUnderBar";
            this.pnlInputUnderBar.Size = new System.Drawing.Size(392, 1);
            this.pnlInputUnderBar.TabIndex = 79;
            // 
            // pnlHumidityValue
            // 
            this.pnlHumidityValue.BackColor = System.Drawing.Color.Transparent;
            this.pnlHumidityValue.Controls.Add(this.lblRhWarmUp);
            this.pnlHumidityValue.Controls.Add(this.lblHumidityValue);
            this.pnlHumidityValue.Controls.Add(this.lblHum);
            this.pnlHumidityValue.Location = new System.Drawing.Point(13, 90);
            this.pnlHumidityValue.Name = "pnlHumidityValue";
            this.pnlHumidityValue.Size = new System.Drawing.Size(404, 28);
            this.pnlHumidityValue.TabIndex = 124;
            // 
            // lblRhWarmUp
            // 
            this.lblRhWarmUp.AutoSize = true;
            this.lblRhWarmUp.Location = new System.Drawing.Point(230, 6);
            this.lblRhWarmUp.Name = "lblRhWarmUp";
            this.lblRhWarmUp.Size = new System.Drawing.Size(164, 13);
            this.lblRhWarmUp.TabIndex = 49;
            this.lblRhWarmUp.Text = "Warmup – data may be unreliable";
            this.lblRhWarmUp.Visible = false;
            // 
            // lblHumidityValue
            // 
            this.lblHumidityValue.AutoSize = true;
            this.lblHumidityValue.Location = new System.Drawing.Point(130, 0);
            this.lblHumidityValue.Name = "lblHumidityValue";
            this.lblHumidityValue.Size = new System.Drawing.Size(0, 13);
            this.lblHumidityValue.TabIndex = 48;
            this.lblHumidityValue.Click += new System.EventHandler(this.lblHumidityValue_Clicked);
            // 
            // lblHum
            // 
            this.lblHum.AutoSize = true;
            this.lblHum.ForeColor = System.Drawing.Color.Black;
            this.lblHum.Location = new System.Drawing.Point(1, 6);
            this.lblHum.Name = "lblHum";
            this.lblHum.Size = new System.Drawing.Size(119, 13);
            this.lblHum.TabIndex = 15;
            this.lblHum.Text = "Relative Humidity Value";
            this.lblHum.Click += new System.EventHandler(this.lblHumidityValue_Clicked);
            // 
            // pnlDewPointValue
            // 
            this.pnlDewPointValue.BackColor = System.Drawing.Color.Transparent;
            this.pnlDewPointValue.Controls.Add(this.lblDewPointValue);
            this.pnlDewPointValue.Controls.Add(this.lblDewP);
            this.pnlDewPointValue.Location = new System.Drawing.Point(13, 124);
            this.pnlDewPointValue.Name = "pnlDewPointValue";
            this.pnlDewPointValue.Size = new System.Drawing.Size(404, 28);
            this.pnlDewPointValue.TabIndex = 125;
            // 
            // lblDewPointValue
            // 
            this.lblDewPointValue.AutoSize = true;
            this.lblDewPointValue.Location = new System.Drawing.Point(130, 1);
            this.lblDewPointValue.Name = "lblDewPointValue";
            this.lblDewPointValue.Size = new System.Drawing.Size(0, 13);
            this.lblDewPointValue.TabIndex = 48;
            this.lblDewPointValue.Click += new System.EventHandler(this.lblDewPointValue_Clicked);
            // 
            // lblDewP
            // 
            this.lblDewP.AutoSize = true;
            this.lblDewP.ForeColor = System.Drawing.Color.Black;
            this.lblDewP.Location = new System.Drawing.Point(1, 6);
            this.lblDewP.Name = "lblDewP";
            this.lblDewP.Size = new System.Drawing.Size(86, 13);
            this.lblDewP.TabIndex = 15;
            this.lblDewP.Text = "Dew Point Value";
            this.lblDewP.Click += new System.EventHandler(this.lblDewPointValue_Clicked);
            // 
            // pnlVocValue
            // 
            this.pnlVocValue.BackColor = System.Drawing.Color.Transparent;
            this.pnlVocValue.Controls.Add(this.lblVOCWarmpUp);
            this.pnlVocValue.Controls.Add(this.lblVocValue);
            this.pnlVocValue.Controls.Add(this.lblVoc);
            this.pnlVocValue.Location = new System.Drawing.Point(13, 158);
            this.pnlVocValue.Name = "pnlVocValue";
            this.pnlVocValue.Size = new System.Drawing.Size(404, 28);
            this.pnlVocValue.TabIndex = 126;
            // 
            // lblVOCWarmpUp
            // 
            this.lblVOCWarmpUp.AutoSize = true;
            this.lblVOCWarmpUp.Location = new System.Drawing.Point(230, 6);
            this.lblVOCWarmpUp.Name = "lblVOCWarmpUp";
            this.lblVOCWarmpUp.Size = new System.Drawing.Size(164, 13);
            this.lblVOCWarmpUp.TabIndex = 50;
            this.lblVOCWarmpUp.Text = "Warmup – data may be unreliable";
            this.lblVOCWarmpUp.Visible = false;
            // 
            // lblVocValue
            // 
            this.lblVocValue.AutoSize = true;
            this.lblVocValue.Location = new System.Drawing.Point(130, 1);
            this.lblVocValue.Name = "lblVocValue";
            this.lblVocValue.Size = new System.Drawing.Size(0, 13);
            this.lblVocValue.TabIndex = 48;
            this.lblVocValue.Click += new System.EventHandler(this.lblVocValue_Clicked);
            // 
            // lblVoc
            // 
            this.lblVoc.AutoSize = true;
            this.lblVoc.ForeColor = System.Drawing.Color.Black;
            this.lblVoc.Location = new System.Drawing.Point(1, 6);
            this.lblVoc.Name = "lblVoc";
            this.lblVoc.Size = new System.Drawing.Size(59, 13);
            this.lblVoc.TabIndex = 15;
            this.lblVoc.Text = "VOC Value";
            this.lblVoc.Click += new System.EventHandler(this.lblVocValue_Clicked);
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Controls.Add(this.lblSt);
            this.pnlStatus.Location = new System.Drawing.Point(13, 192);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(404, 28);
            this.pnlStatus.TabIndex = 127;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(135, 6);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 48;
            this.lblStatus.Click += new System.EventHandler(this.lblStatus_Clicked);
            // 
            // lblSt
            // 
            this.lblSt.AutoSize = true;
            this.lblSt.ForeColor = System.Drawing.Color.Black;
            this.lblSt.Location = new System.Drawing.Point(1, 6);
            this.lblSt.Name = "lblSt";
            this.lblSt.Size = new System.Drawing.Size(73, 13);
            this.lblSt.TabIndex = 15;
            this.lblSt.Text = "Sensor Status";
            this.lblSt.Click += new System.EventHandler(this.lblStatus_Clicked);
            // 
            // pnlVocUpdateRate
            // 
            this.pnlVocUpdateRate.Controls.Add(this.cmbVocUpdateRate);
            this.pnlVocUpdateRate.Controls.Add(this.lblVocURate);
            this.pnlVocUpdateRate.Location = new System.Drawing.Point(13, 260);
            this.pnlVocUpdateRate.Name = "pnlVocUpdateRate";
            this.pnlVocUpdateRate.Size = new System.Drawing.Size(338, 28);
            this.pnlVocUpdateRate.TabIndex = 128;
            // 
            // cmbVocUpdateRate
            // 
            this.cmbVocUpdateRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVocUpdateRate.FormattingEnabled = true;
            this.cmbVocUpdateRate.Items.AddRange(new object[] {
            "Idle",
            "2 Seconds",
            "30 Seconds"});
            this.cmbVocUpdateRate.Location = new System.Drawing.Point(137, 2);
            this.cmbVocUpdateRate.Name = "cmbVocUpdateRate";
            this.cmbVocUpdateRate.Size = new System.Drawing.Size(148, 21);
            this.cmbVocUpdateRate.TabIndex = 108;
            this.cmbVocUpdateRate.SelectedIndexChanged += new System.EventHandler(this.cmbVocUpdateRate_Changed);
            this.cmbVocUpdateRate.Click += new System.EventHandler(this.cmbVocUpdateRate_Clicked);
            // 
            // lblVocURate
            // 
            this.lblVocURate.AutoSize = true;
            this.lblVocURate.Location = new System.Drawing.Point(1, 5);
            this.lblVocURate.Name = "lblVocURate";
            this.lblVocURate.Size = new System.Drawing.Size(93, 13);
            this.lblVocURate.TabIndex = 107;
            this.lblVocURate.Text = "VOC Update Rate";
            this.lblVocURate.Click += new System.EventHandler(this.cmbVocUpdateRate_Clicked);
            // 
            // pnlSerialNumber
            // 
            this.pnlSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.pnlSerialNumber.Controls.Add(this.lblSerialNumber);
            this.pnlSerialNumber.Controls.Add(this.lblSn);
            this.pnlSerialNumber.Location = new System.Drawing.Point(13, 294);
            this.pnlSerialNumber.Name = "pnlSerialNumber";
            this.pnlSerialNumber.Size = new System.Drawing.Size(404, 28);
            this.pnlSerialNumber.TabIndex = 129;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(135, 6);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(0, 13);
            this.lblSerialNumber.TabIndex = 48;
            this.lblSerialNumber.Click += new System.EventHandler(this.lblSerialNumber_Clicked);
            // 
            // lblSn
            // 
            this.lblSn.AutoSize = true;
            this.lblSn.ForeColor = System.Drawing.Color.Black;
            this.lblSn.Location = new System.Drawing.Point(1, 6);
            this.lblSn.Name = "lblSn";
            this.lblSn.Size = new System.Drawing.Size(63, 13);
            this.lblSn.TabIndex = 15;
            this.lblSn.Text = "Sensor S/N";
            this.lblSn.Click += new System.EventHandler(this.lblSerialNumber_Clicked);
            // 
            // pnlFwVersion
            // 
            this.pnlFwVersion.BackColor = System.Drawing.Color.Transparent;
            this.pnlFwVersion.Controls.Add(this.lblFwVersion);
            this.pnlFwVersion.Controls.Add(this.lblFwV);
            this.pnlFwVersion.Location = new System.Drawing.Point(13, 328);
            this.pnlFwVersion.Name = "pnlFwVersion";
            this.pnlFwVersion.Size = new System.Drawing.Size(404, 28);
            this.pnlFwVersion.TabIndex = 130;
            // 
            // lblFwVersion
            // 
            this.lblFwVersion.AutoSize = true;
            this.lblFwVersion.Location = new System.Drawing.Point(135, 6);
            this.lblFwVersion.Name = "lblFwVersion";
            this.lblFwVersion.Size = new System.Drawing.Size(0, 13);
            this.lblFwVersion.TabIndex = 48;
            this.lblFwVersion.Click += new System.EventHandler(this.lblFwVersion_Clicked);
            // 
            // lblFwV
            // 
            this.lblFwV.AutoSize = true;
            this.lblFwV.ForeColor = System.Drawing.Color.Black;
            this.lblFwV.Location = new System.Drawing.Point(1, 6);
            this.lblFwV.Name = "lblFwV";
            this.lblFwV.Size = new System.Drawing.Size(103, 13);
            this.lblFwV.TabIndex = 15;
            this.lblFwV.Text = "Sensor F/W Version";
            this.lblFwV.Click += new System.EventHandler(this.lblFwVersion_Clicked);
            // 
            // pnlName_Humidity
            // 
            this.pnlName_Humidity.Controls.Add(this.txtNameRelativeHumidity);
            this.pnlName_Humidity.Controls.Add(this.lblNrH);
            this.pnlName_Humidity.Location = new System.Drawing.Point(13, 429);
            this.pnlName_Humidity.Name = "pnlName_Humidity";
            this.pnlName_Humidity.Size = new System.Drawing.Size(338, 26);
            this.pnlName_Humidity.TabIndex = 131;
            // 
            // txtNameRelativeHumidity
            // 
            this.txtNameRelativeHumidity.Location = new System.Drawing.Point(137, 2);
            this.txtNameRelativeHumidity.MaxLength = 30;
            this.txtNameRelativeHumidity.Name = "txtNameRelativeHumidity";
            this.txtNameRelativeHumidity.Size = new System.Drawing.Size(149, 20);
            this.txtNameRelativeHumidity.TabIndex = 108;
            this.txtNameRelativeHumidity.Click += new System.EventHandler(this.nameRelativeTemperature_Clicked);
            this.txtNameRelativeHumidity.TextChanged += new System.EventHandler(this.Value_Changed);
            // 
            // lblNrH
            // 
            this.lblNrH.AutoSize = true;
            this.lblNrH.Location = new System.Drawing.Point(1, 5);
            this.lblNrH.Name = "lblNrH";
            this.lblNrH.Size = new System.Drawing.Size(120, 13);
            this.lblNrH.TabIndex = 107;
            this.lblNrH.Text = "Relative Humidity Name";
            this.lblNrH.Click += new System.EventHandler(this.nameRelativeTemperature_Clicked);
            // 
            // pnlName_DewPoint
            // 
            this.pnlName_DewPoint.Controls.Add(this.txtNameDewPoint);
            this.pnlName_DewPoint.Controls.Add(this.lblNDewPoint);
            this.pnlName_DewPoint.Location = new System.Drawing.Point(13, 461);
            this.pnlName_DewPoint.Name = "pnlName_DewPoint";
            this.pnlName_DewPoint.Size = new System.Drawing.Size(338, 26);
            this.pnlName_DewPoint.TabIndex = 132;
            // 
            // txtNameDewPoint
            // 
            this.txtNameDewPoint.Location = new System.Drawing.Point(137, 2);
            this.txtNameDewPoint.MaxLength = 30;
            this.txtNameDewPoint.Name = "txtNameDewPoint";
            this.txtNameDewPoint.Size = new System.Drawing.Size(149, 20);
            this.txtNameDewPoint.TabIndex = 108;
            this.txtNameDewPoint.Click += new System.EventHandler(this.nameDewPoint_Clicked);
            this.txtNameDewPoint.TextChanged += new System.EventHandler(this.Value_Changed);
            // 
            // lblNDewPoint
            // 
            this.lblNDewPoint.AutoSize = true;
            this.lblNDewPoint.Location = new System.Drawing.Point(1, 5);
            this.lblNDewPoint.Name = "lblNDewPoint";
            this.lblNDewPoint.Size = new System.Drawing.Size(84, 13);
            this.lblNDewPoint.TabIndex = 107;
            this.lblNDewPoint.Text = "DewPoint Name";
            this.lblNDewPoint.Click += new System.EventHandler(this.nameDewPoint_Clicked);
            // 
            // pnlName_VOC
            // 
            this.pnlName_VOC.Controls.Add(this.txtNameVOC);
            this.pnlName_VOC.Controls.Add(this.lblNVoc);
            this.pnlName_VOC.Location = new System.Drawing.Point(13, 493);
            this.pnlName_VOC.Name = "pnlName_VOC";
            this.pnlName_VOC.Size = new System.Drawing.Size(338, 26);
            this.pnlName_VOC.TabIndex = 122;
            // 
            // txtNameVOC
            // 
            this.txtNameVOC.Location = new System.Drawing.Point(137, 2);
            this.txtNameVOC.MaxLength = 30;
            this.txtNameVOC.Name = "txtNameVOC";
            this.txtNameVOC.Size = new System.Drawing.Size(149, 20);
            this.txtNameVOC.TabIndex = 108;
            this.txtNameVOC.Click += new System.EventHandler(this.nameVoc_Clicked);
            this.txtNameVOC.TextChanged += new System.EventHandler(this.Value_Changed);
            // 
            // lblNVoc
            // 
            this.lblNVoc.AutoSize = true;
            this.lblNVoc.Location = new System.Drawing.Point(1, 5);
            this.lblNVoc.Name = "lblNVoc";
            this.lblNVoc.Size = new System.Drawing.Size(60, 13);
            this.lblNVoc.TabIndex = 107;
            this.lblNVoc.Text = "VOC Name";
            this.lblNVoc.Click += new System.EventHandler(this.nameVoc_Clicked);
            // 
            // pnlNoSensorMessage
            // 
            this.pnlNoSensorMessage.Controls.Add(this.pnlWarning);
            this.pnlNoSensorMessage.Controls.Add(this.lblNoSensorMessage2);
            this.pnlNoSensorMessage.Controls.Add(this.lblNoSensorMessage1);
            this.pnlNoSensorMessage.Location = new System.Drawing.Point(10, 525);
            this.pnlNoSensorMessage.Name = "pnlNoSensorMessage";
            this.pnlNoSensorMessage.Size = new System.Drawing.Size(453, 105);
            this.pnlNoSensorMessage.TabIndex = 133;
            // 
            // pnlWarning
            // 
            this.pnlWarning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlWarning.BackgroundImage")));
            this.pnlWarning.Location = new System.Drawing.Point(2, 30);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(17, 14);
            this.pnlWarning.TabIndex = 2;
            // 
            // lblNoSensorMessage2
            // 
            this.lblNoSensorMessage2.AutoSize = true;
            this.lblNoSensorMessage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoSensorMessage2.Location = new System.Drawing.Point(20, 55);
            this.lblNoSensorMessage2.MaximumSize = new System.Drawing.Size(390, 0);
            this.lblNoSensorMessage2.Name = "lblNoSensorMessage2";
            this.lblNoSensorMessage2.Size = new System.Drawing.Size(376, 32);
            this.lblNoSensorMessage2.TabIndex = 1;
            this.lblNoSensorMessage2.Text = "Please Check you connection and go to RS485 Tab and scan for new sensor.";
            // 
            // lblNoSensorMessage1
            // 
            this.lblNoSensorMessage1.AutoSize = true;
            this.lblNoSensorMessage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoSensorMessage1.Location = new System.Drawing.Point(20, 28);
            this.lblNoSensorMessage1.MaximumSize = new System.Drawing.Size(430, 0);
            this.lblNoSensorMessage1.Name = "lblNoSensorMessage1";
            this.lblNoSensorMessage1.Size = new System.Drawing.Size(154, 18);
            this.lblNoSensorMessage1.TabIndex = 0;
            this.lblNoSensorMessage1.Text = "No Sensors Detected!";
            // 
            // SensorsUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlNoSensorMessage);
            this.Controls.Add(this.pnlName_VOC);
            this.Controls.Add(this.pnlName_DewPoint);
            this.Controls.Add(this.pnlName_Humidity);
            this.Controls.Add(this.pnlFwVersion);
            this.Controls.Add(this.pnlSerialNumber);
            this.Controls.Add(this.pnlVocUpdateRate);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlVocValue);
            this.Controls.Add(this.pnlDewPointValue);
            this.Controls.Add(this.pnlHumidityValue);
            this.Controls.Add(this.pnlTemperatureValue);
            this.Controls.Add(this.pnlTempScale);
            this.Controls.Add(this.pnlName_Temp);
            this.Controls.Add(this.pnlName);
            this.Controls.Add(this.pnlSensorTitleContainer);
            this.Name = "SensorsUC";
            this.Size = new System.Drawing.Size(494, 650);
            this.pnlTemperatureValue.ResumeLayout(false);
            this.pnlTemperatureValue.PerformLayout();
            this.pnlTempScale.ResumeLayout(false);
            this.pnlTempScale.PerformLayout();
            this.pnlName_Temp.ResumeLayout(false);
            this.pnlName_Temp.PerformLayout();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.pnlSensorTitleContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSensorNum)).EndInit();
            this.pnlHumidityValue.ResumeLayout(false);
            this.pnlHumidityValue.PerformLayout();
            this.pnlDewPointValue.ResumeLayout(false);
            this.pnlDewPointValue.PerformLayout();
            this.pnlVocValue.ResumeLayout(false);
            this.pnlVocValue.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlVocUpdateRate.ResumeLayout(false);
            this.pnlVocUpdateRate.PerformLayout();
            this.pnlSerialNumber.ResumeLayout(false);
            this.pnlSerialNumber.PerformLayout();
            this.pnlFwVersion.ResumeLayout(false);
            this.pnlFwVersion.PerformLayout();
            this.pnlName_Humidity.ResumeLayout(false);
            this.pnlName_Humidity.PerformLayout();
            this.pnlName_DewPoint.ResumeLayout(false);
            this.pnlName_DewPoint.PerformLayout();
            this.pnlName_VOC.ResumeLayout(false);
            this.pnlName_VOC.PerformLayout();
            this.pnlNoSensorMessage.ResumeLayout(false);
            this.pnlNoSensorMessage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
