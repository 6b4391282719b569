/*
 * Runs a device connection or configuration task behind a small progress dialog, chaining
 * background workers from the UI thread. When the form is shown, a one-shot timer picks the first
 * worker by task: a ToolBox port scan, a baud-rate search or connection check, or the general
 * read/write worker directly. Each worker's completion handler either starts the next worker or
 * closes the form, so only one worker runs at a time and the label is updated between steps. The
 * workers share this form's fields (commsReady, the baud search position, success, err) and the
 * static device objects in Solnonix, and after the form closes success and err carry the outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Define;
using Define.ModbusMaster;

namespace WorkBench
{
    /// <summary>
    /// Progress dialog for one task. The caller picks the task in the constructor, and after the
    /// form closes it reads success and err.
    /// </summary>
    public class ReadWriteStatus : System.Windows.Forms.Form
    {

        #region Variables

        /// <summary>
        /// Passed to the baud check so that it probes as for a WorkBench device. Nothing in this
        /// class changes it.
        /// </summary>
        private bool isWorkBench = true;    // is a WorkBench device
        /// <summary>
        /// Image names without an extension. InitGen appends ".png" and loads the file from the
        /// general file path.
        /// </summary>
        private const String imgConnecting = "title_Connecting";
        private const String imgReading = "title_Reading";

        /// <summary>
        /// Failure text for the caller. The connection steps set it, and so do the device reads
        /// that take it by reference. Several messages end in "on " as they stand.
        /// </summary>
        public string err = "";
        /// <summary>
        /// Outcome of the last step that set it. The general worker overwrites it with the result
        /// of ReadWriteGen, so after a chained run it reflects the final step.
        /// </summary>
        public bool success = false;

        private System.Windows.Forms.Timer timerConnect;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timerUIrefresh;
        private System.Windows.Forms.Panel pnlActionImage;
        public System.Windows.Forms.Panel pnlUnderline;
        private System.Windows.Forms.Panel pnlWritingTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblConnecting;
        private System.ComponentModel.IContainer components = null;

        #endregion Variables

        #region BackgroundWorkers

        /// <summary>
        /// General read/write worker. Its completion handler always closes the form.
        /// </summary>
        private BackgroundWorker bwGen = new BackgroundWorker();
        /// <summary>
        /// Does one baud step or one connection attempt per run and is restarted by its completion
        /// handler.
        /// </summary>
        private BackgroundWorker bwOpenConn_WorkBench = new BackgroundWorker();                       // find baud rates (x2 methods)
        /// <summary>
        /// Scans serial ports for a ToolBox device. Only the CONFIG_READ_TOOLBOX task uses it.
        /// </summary>
        private BackgroundWorker bwTestStatIDs_ToolBox = new BackgroundWorker();

        private ConTask conTask = ConTask.NULL; // ConTask.NULL is required for Stand-Alone ReadWriteStatus control

        /// <summary>
        /// Once this is set, the completion handler moves on to the general worker instead of
        /// trying another baud rate.
        /// </summary>
        private bool commsReady = false;    // set when device is found and comms ready
        /// <summary>
        /// Set only by EstablishConnection. When a WorkBench device is recognised, success copies
        /// it.
        /// </summary>
        private bool foundDevice = false;   // set when productInfo and dataProto are known

        /// <summary>
        /// Register number handed to the baud check. testBaud is the rate tried on the next search
        /// step, and testBaudIndex is the next position in TcpRtuWrap.arrBauds.
        /// </summary>
        int testReg = 222;
        int testBaudIndex = 0;
        int testBaud = -1;

        #endregion BackgroundWorkers

        #region Constructors

        /// <summary>
        /// Used for every task except configuration writes. The layout stays as designed, and
        /// InitGen picks the title image from the task.
        /// </summary>
        public ReadWriteStatus(ConTask conTask)
        {
            InitializeComponent();
            this.conTask = conTask;
            this.InitGen();

        }

        /// <summary>
        /// Sets up the dialog for a configuration write. The action image is hidden in InitGen, and
        /// the writing title is moved across to where that image sits.
        /// </summary>
        public ReadWriteStatus(WorkBench.DataClasses.Device configDataInit, WorkBench.DataClasses.Device configDataAlt)
        {
            InitializeComponent();
            this.conTask = ConTask.CONFIG_WRITE;

            this.lblConnecting.Text = "Writing configuration";
            this.pnlWritingTitle.Location = new Point(pnlActionImage.Location.X, pnlWritingTitle.Location.Y);
            this.lblTitle.ForeColor = Color.FromArgb(51,51,51);

            this.InitGen();
        }

        /// <summary>
        /// Work starts on the timer's first tick, about 50 ms after the form is shown, rather than
        /// in a constructor.
        /// </summary>
        private void Connect_Shown(object sender, EventArgs e)
        {
            this.timerConnect.Enabled = true;
            this.timerConnect.Start();
        }

        /// <summary>
        /// Wires each worker to its handlers, chooses the first baud rate to try and sets up the
        /// title area for the task. InitGen is called exactly once from each constructor, so the
        /// handlers are attached only once.
        /// </summary>
        private void InitGen()
        {
            this.bwGen.DoWork += new DoWorkEventHandler(this.bwGen_DoWork);
            this.bwGen.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwGeneric_RunWorkerCompleted);
            this.bwGen.WorkerSupportsCancellation = true;

            this.bwOpenConn_WorkBench.DoWork += bwOpenConn_WorkBench_DoWork;
            this.bwOpenConn_WorkBench.RunWorkerCompleted += bwOpenConn_WorkBench_RunWorkerCompleted;
            this.bwOpenConn_WorkBench.WorkerSupportsCancellation = true;

            this.bwTestStatIDs_ToolBox.DoWork += bwTestStatIDs_ToolBox_DoWork;
            this.bwTestStatIDs_ToolBox.RunWorkerCompleted += bwTestStatIDs_ToolBox_RunWorkerCompleted;
            this.bwTestStatIDs_ToolBox.WorkerSupportsCancellation = true;

            // The last working baud rate saved in tbConSett is tried first when it is one of the
            // supported rates. Otherwise the search starts at 115200. For example, a stored 9600
            // that is in arrBauds becomes testBaud, while a stored 12345 falls back to 115200.
            string lastBaud = "";
            if (DBMethods.GenericSelect("tbConSett", "LastBaud", ref lastBaud))
            {
                if (TcpRtuWrap.arrBauds.Contains(int.Parse(lastBaud)))
                    testBaud = int.Parse(lastBaud);
                else
                    testBaud = 115200;
            }
            else
                testBaud = 115200;

            // Writes show the text title. Every other task shows an image title instead.
            bool bWrite = this.conTask == ConTask.CONFIG_WRITE;

            this.pnlWritingTitle.Visible = bWrite;
            this.pnlActionImage.Visible = !bWrite;

            if (!bWrite)
            {
                string imgToUse = imgConnecting;

                // Full reads use the reading image. Every other task that is not a write,
                // including a plain connection test, uses the connecting image.
                if (this.conTask == ConTask.WORKBENCH_FULL_READ)
                    imgToUse = imgReading;

                Image img = Image.FromFile(Solnonix.filePath_Gen + imgToUse + ".png");

                // The panel is sized to the image so that the whole image shows as its background.
                this.pnlActionImage.Size = img.Size;

                this.pnlActionImage.BackgroundImage = img;
                pnlUnderline.BackColor = WorkBench.UI.ColorTheme.ConfigColors.clrUnderlines;
            }
        }

        private void timerConnect_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that a second tick can't call RunWorkerAsync on a busy
            // worker, which would throw.
            timerConnect.Stop();
            timerConnect.Enabled = false;
            switch (conTask)
            {
                case ConTask.CONFIG_READ_TOOLBOX:
                    this.lblConnecting.Text = "Searching for a compatible device";
                    this.bwTestStatIDs_ToolBox.RunWorkerAsync();
                    break;
                case ConTask.CONFIG_WRITE:
                // These tasks skip the connection step here. They dereference Solnonix.device, so it
                // must already be set before the dialog opens.
                case ConTask.WORKBENCH_FULL_READ:
                case ConTask.WRITE_MODEL_CODE:
                    this.bwGen.RunWorkerAsync();
                    break;
                // Any other task goes through the connection worker first, including NULL,
                // TEST_CON, CONFIG_READ_WORKBENCH and DV_INIT.
                default:
                    if (TcpRtuWrap.conType == ConType.OVER_RTU || TcpRtuWrap.conType == ConType.OVER_TCP)
                        this.lblConnecting.Text = "Checking " + TcpRtuWrap.arrBauds[testBaudIndex] + " baud";
                    else
                        this.lblConnecting.Text = "Opening Connection";

                    this.bwOpenConn_WorkBench.RunWorkerAsync();
                    break;

            }

            // Repaints the label at once instead of waiting for the message loop.
            Define.Utilities.Helper.InvalidateAndRefreshControl(this.lblConnecting);
        }

        /// <summary>
        /// Runs on a worker thread. Serial and TCP links do one baud step per run, and the
        /// completion handler restarts this worker for the next rate. Ethernet and USB links need
        /// no baud search and go straight to opening the connection. Any other connection type does
        /// nothing here.
        /// </summary>
        private void bwOpenConn_WorkBench_DoWork(object sender, DoWorkEventArgs e)
        {
            switch (TcpRtuWrap.conType)
            {
                case ConType.OVER_RTU:
                case ConType.OVER_TCP:
                    if(!commsReady)
                        FindBaudRate();
                    else
                        EstablishConnection();
                    break;

                case ConType.OVER_ETHERNET:
                case ConType.OVER_USB:
                    commsReady = true;
                    EstablishConnection();
                    break;
            }

        }

        /// <summary>
        /// Tries testBaud, then sets testBaud to the entry at testBaudIndex and advances the index,
        /// so the saved rate is tried before the list. With a stored 9600 and a list starting
        /// 115200, 57600: run one checks 9600, run two checks 115200 and run three checks 57600. A
        /// success sets commsReady and saves the rate for the next session. If the check throws,
        /// the message is logged and the next run moves on to the next rate.
        /// </summary>
        private void FindBaudRate()
        {
            try
            {
                if (testBaudIndex <= TcpRtuWrap.arrBauds.Length)
                {
                    if (RTUfunctions.CheckBaud(testBaud, testReg, isWorkBench, false))
                    {
                        commsReady = true;
                        DBMethods.GenericUpdate("tbConSett", "LastBaud", testBaud.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogToFile("FindBaudRate, Exception: " + ex.Message);
            }

            if (testBaudIndex < TcpRtuWrap.arrBauds.Length)
                testBaud = TcpRtuWrap.arrBauds[testBaudIndex];
            testBaudIndex++;
        }

        /// <summary>
        /// Opens the link and identifies the device. Each failure leaves a message in err, and only
        /// a recognised WorkBench device sets foundDevice and success.
        /// </summary>
        private void EstablishConnection()
        {
            if (!TcpRtuWrap.OpenConnections(false))
            {
                this.err = "Unable to connect to device on ";
            }
            else
            {
                Define.ProductInfo.StampProductInfo stampProductInfo = new Define.ProductInfo.StampProductInfo();

                if (!ComClasses.Config_ReadWrites.TestForWorkBenchDevices(ref stampProductInfo))
                {
                    this.err = "Check your software is up-to-date." + Environment.NewLine;
                    this.err += "Unrecognised device on ";
                }
                else
                {
                    // Solnonix.device is replaced before the compatibility test, so it holds the new
                    // device even when that device turns out to be incompatible.
                    Solnonix.device = new WorkBench.DataClasses.Device(stampProductInfo);

                    if (!Solnonix.device.isWorkBenchDevice)
                    {
                        this.foundDevice = false;
                        this.err = "Check your software is up-to-date." + Environment.NewLine;
                        this.err += "Incompatible device on ";
                    }
                    else
                    {
                        this.foundDevice = true;
                        success = foundDevice;
                    }
                }
            }


        }

        /// <summary>
        /// Runs on the UI thread after each connection step and decides what happens next.
        /// </summary>
        private void bwOpenConn_WorkBench_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            switch (this.conTask)
            {
                // A bare connection test keeps stepping until the connection step has run or the
                // search is used up. Then the link and the form are closed, and success and err
                // stay as the connection step left them.
                case ConTask.NULL:
                case ConTask.TEST_CON:
                    if ((commsReady && !foundDevice && this.err == "")
                        || (!commsReady && (TcpRtuWrap.conType == ConType.OVER_RTU || TcpRtuWrap.conType == ConType.OVER_TCP)
                            && testBaudIndex <= TcpRtuWrap.arrBauds.Length))
                    {
                        this.bwOpenConn_WorkBench.RunWorkerAsync();
                        return;
                    }
                    if (!commsReady)
                        this.err = "Unable to connect to device on ";
                    TcpRtuWrap.CloseConnections();//don't need to reading any more, close connections
                    this.Close();
                    return;
                
                default:
                    // Connected, so the general worker is started to carry out the task itself.
                    if (commsReady)
                    {
                        this.lblConnecting.Text = "Reading Configuration";
                        Define.Utilities.Helper.InvalidateAndRefreshControl(this.lblConnecting);
                        this.bwGen.RunWorkerAsync();
                    }

                    else if (TcpRtuWrap.conType == ConType.OVER_ETHERNET || TcpRtuWrap.conType == ConType.OVER_USB
                                            || testBaudIndex > TcpRtuWrap.arrBauds.Length)
                    {
                        // Gives up when the link has no baud search to retry, or when every index
                        // in arrBauds has been used.
                        this.err = "Unable to connect to device on ";
                        TcpRtuWrap.CloseConnections();
                        this.Close();
                    }
                    else
                    {
                        // Otherwise this worker is restarted for the next step. The label shows
                        // the rate tried on the next step.
                        int baud = testBaud;
                        this.lblConnecting.Text = "Checking " + baud.ToString() + " baud";
                        Define.Utilities.Helper.InvalidateAndRefreshControl(this.lblConnecting);
                        this.bwOpenConn_WorkBench.RunWorkerAsync();
                    }
                    return;
            }

        }

        /// <summary>
        /// Searches serial ports with fixed RTU settings and a 500 ms timeout, and stops at the
        /// first port where a ToolBox device answers. Only ports reported as CP210x are tried. If
        /// there are none, success keeps its previous value.
        /// </summary>
        private void bwTestStatIDs_ToolBox_DoWork(object sender, DoWorkEventArgs e)
        {
            TcpRtuWrap.conType = ConType.OVER_RTU;
            TcpRtuWrap.timeout = 500;

            // set the baudrate to 9600 for ToolBox comms.
            TcpRtuWrap.baud = 9600;

            List<ComPort> arrPorts = RTUfunctions.GetSerialPortsStrippedOfNonAlphanumerics();
            for (int i = 0; i < arrPorts.Count; i++)
            {
                if (!arrPorts[i].isCP210x)
                    continue;

                TcpRtuWrap.comPort = arrPorts[i].portName;

                DateTime dt = DateTime.Now;
                Define.ProductInfo.DeviceType devType = Define.ProductInfo.DeviceType.UNKNOWN;
                // success is overwritten for each port tried, so after the loop it is false unless
                // a port answered.
                success = ComClasses.Config_ReadWrites.TestForAllToolBoxDevices(ref devType);
                TimeSpan ts2 = (DateTime.Now - dt);
                Console.WriteLine("Time taken to TestForToolBoxDevices for COM-Port(" + TcpRtuWrap.comPort + "): " + ts2.TotalSeconds + " seconds");

                if (success)
                {
                    // Built from the reported device type alone. InitialRead in ReadWriteGen fills
                    // in the rest.
                    Solnonix.device = new WorkBench.DataClasses.Device(devType);
                    return;
                }
            }
        }

        private void bwTestStatIDs_ToolBox_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When a device was found, its configuration is read next. Otherwise the error is
            // reported and the port and form are closed.
            if (success)
            {
                this.lblConnecting.Text = "Reading Configuration";
                Define.Utilities.Helper.InvalidateAndRefreshControl(this.lblConnecting);
                this.bwGen.RunWorkerAsync();
            }
            else
            {
                this.err = "No devices were discovered";
                TcpRtuWrap.CloseConnections();
                this.Close();
            }
        }

        /// <summary>
        /// Runs on a worker thread. The result is kept in success because the completion handler
        /// only closes the form.
        /// </summary>
        private void bwGen_DoWork(object sender, DoWorkEventArgs e)
        {
            success = this.ReadWriteGen();
        }

        /// <summary>
        /// Carries out the task on the open link and returns false at the first failed step,
        /// leaving every later step undone. Each branch works on the shared Solnonix device objects.
        /// Any successful run takes at least 800 ms.
        /// </summary>
        private bool ReadWriteGen()
        {
            DateTime dt = DateTime.Now;

            if (this.conTask == ConTask.WORKBENCH_FULL_READ)
            {
                if (!WorkBenchFullRead())
                    return false;
            }
            else if (this.conTask == ConTask.CONFIG_READ_WORKBENCH)
            {
                // For a WorkBench read the device is identified again here, and then its initial
                // read fills Solnonix.device.
                Define.ProductInfo.StampProductInfo stampProductInfo = new Define.ProductInfo.StampProductInfo();

                if (!ComClasses.Config_ReadWrites.TestForWorkBenchDevices(ref stampProductInfo))
                {
                    return false;
                }
                else
                {
                    Solnonix.device = new WorkBench.DataClasses.Device(stampProductInfo);

                    if (!Solnonix.device.InitialRead(ref this.err))
                        return false;

                    // Each chained assignment gives all three devices one shared, newly created
                    // instance. The plugin data of device, fieldDevice and fieldDeviceAlt
                    // therefore starts empty and remains the same object.
                    Solnonix.fieldDevice.wifiData		= Solnonix.fieldDeviceAlt.wifiData		= Solnonix.device.wifiData		= new DataClasses.WifiData(); 
                    Solnonix.fieldDevice.modemData		= Solnonix.fieldDeviceAlt.modemData		= Solnonix.device.modemData		= new DataClasses.ModemData(); 
                    Solnonix.fieldDevice.xppData		= Solnonix.fieldDeviceAlt.xppData			= Solnonix.device.xppData			= new DataClasses.XPortProData(); 
                    Solnonix.fieldDevice.ethernetData	= Solnonix.fieldDeviceAlt.ethernetData	= Solnonix.device.ethernetData	= new DataClasses.EthernetData();
                }
            }
            else if (this.conTask == ConTask.WRITE_MODEL_CODE)
            {
                // Uses the Solnonix.device already in place. This task does no identification.
                if (!Solnonix.device.StampProductCode())
                    return false;
            }
            else if (this.conTask == ConTask.CONFIG_READ_TOOLBOX)
            {
                if (!Solnonix.device.InitialRead(ref this.err))
                    return false;
            }
            else if (this.conTask == ConTask.CONFIG_WRITE)
            {
                // For an imported configuration, Solnonix.device is first rebuilt by a full read, so
                // the comparisons below are made against what the device holds now.
                if (Solnonix.deviceAlt.isImportedConfig)
                {
                    if (!WorkBenchFullRead())
                        return false;
                }
                
                // configDataInit is the device as read and configDataAlt is the edited copy. Each
                // write below compares the two or uses the lists of altered items held in
                // configDataAlt.
                WorkBench.DataClasses.Device configDataInit = Solnonix.device;
                WorkBench.DataClasses.Device configDataAlt = Solnonix.deviceAlt;

                // Collects the areas that changed. For IoT-capable Zen devices it is merged into
                // the device register near the end.
                WorkBench.DataClasses.ConfigChangedFlags configChangedFlags = new WorkBench.DataClasses.ConfigChangedFlags();

                // Merlin Sentry devices have their display switched with false before programming
                // and with true after WriteFlashAndFinalize.
                if (Solnonix.device.isMerlinSentry && !ComClasses.Config_ReadWrites.ChangeDisplayDuringProg(false))
                    return false;

                // P2P devices get their Zigbee power region and mesh settings written. The delay
                // is written only for the HMV_RO type.
                if (Solnonix.device.isP2P)
                {
                    if (!ComClasses.Config_ReadWrites.WriteAlteredPowerRegion_Zigbee(configDataInit, configDataAlt))
                        return false;

                    if (!ComClasses.Config_ReadWrites.WriteAlteredMesh_Zigbee(configDataInit, configDataAlt))
                        return false;

                    if(configDataAlt.deviceType == Define.ProductInfo.DeviceType.HMV_RO)
                        if (!ComClasses.Config_ReadWrites.WriteAlteredP2PO_Delay(configDataInit, configDataAlt))
                            return false;
                }

                // Writes for Zen devices only. Each non-empty list of altered items sets its
                // changed flag and is then written by its own routine.
                if (Solnonix.device.isZen)
                {
                    // see if name is different
                    if (configDataInit.devName != configDataAlt.devName)
                    {
                        configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.META);

                        if (!configDataAlt.WriteDeviceName())
                            return false;
                    }

                    // The logging setup is written when its settings or interval changed. The time
                    // zone follows only outside simulation mode, on firmware 1.2.1 or later, and
                    // for an IoT base macro subgroup or an IoT bridge.
                    if (configDataAlt.loggingSettingsAltered || configDataAlt.loggingIntervalAltered)
                    {
                        if (!ComClasses.Config_ReadWrites.WriteLoggingSetupToDevice(configDataInit, configDataAlt))
                            return false;

                        if (!Solnonix.isSimMode && Solnonix.device.isFwAtLeast_1_2_1 && (Solnonix.device.baseMacroSubGroup == DataClasses.BaseMacroSubGroup.DEFINE_IOT || Solnonix.device.isNimbusIoTBridge))
                        {
                            if (!ComClasses.Config_ReadWrites.WriteDeviceTimeZone(configDataInit, configDataAlt))
                                return false;
                        }
                    }

                    // A logging list change writes the logged sources. A list or settings change sets
                    // LOGGING, and an interval or channel change sets META.
                    if (configDataAlt.loggingListAltered && !ComClasses.Config_ReadWrites.WriteLoggingChannels(configDataAlt.listLogging))
                        return false;

                    if (configDataAlt.loggingListAltered || configDataAlt.loggingSettingsAltered)
                        configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.LOGGING);

                    if (configDataAlt.loggingIntervalAltered ||  configDataAlt.loggingChannelsAltered)
                        configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.META);


                    // sync time?
                    if (configDataAlt.daylightSavingsEnabled != configDataInit.daylightSavingsEnabled)
                    {
                        // to allow us to sync when DST is configured to change
                        DaylightSavingsInfo ds = (configDataAlt.daylightSavingsEnabled ? new DaylightSavingsInfo(Solnonix.country) : new DaylightSavingsInfo(Country.UNKNOWN));

                        // Time is synced only when daylight saving is switched on or off.
                        // Switching it off passes Country.UNKNOWN.
                        if (!ComClasses.Config_ReadWrites.SyncTime(true, ds))
                            return false;
                    }

                    if (configDataAlt.listDIdata.Count > 0)
                    {
                        configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.DIGITAL_INPUT);

                        if (!ComClasses.Config_ReadWrites.WriteAlteredDI(configDataInit, configDataAlt))
                            return false;
                    }

                    if (configDataAlt.listTotData.Count > 0)
                    {
                        configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.TOTALIZER);

                        if (!ComClasses.Config_ReadWrites.WriteAlteredTotalizers(configDataInit, configDataAlt))
                            return false;
                    }

                    if (configDataAlt.listTCData.Count > 0)
                    {
                        configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.TEMPERATURE_CONTROL);

                        if (!ComClasses.Config_ReadWrites.WriteAlteredTemperatureController(configDataInit, configDataAlt))
                            return false;
                    }

                    // Expander modules carry both inputs and outputs, so both flags are set.
                    if (configDataAlt.listDIOData.Count > 0)
                    {
                        configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.EXPANDER_DI);
                        configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.EXPANDER_DO);
                        if (!ComClasses.Config_ReadWrites.WriteAlteredDIOModule(configDataInit, configDataAlt))
                            return false;
                    }

                    if (configDataAlt.listAuxData.Count > 0)
                    {
                        configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.AUXILIARY);
                        if (!ComClasses.Config_ReadWrites.WriteAlteredAuxiliry(configDataInit, configDataAlt))
                            return false;
                    }

                    if (configDataAlt.listMBData.Count > 0)
                    {
                        // Modbus channel changes do not set a changed flag
                        if (!ComClasses.Config_ReadWrites.WriteAlteredModbus(configDataInit, configDataAlt))
                            return false;
                    }

                    if (configDataAlt.listSecData.Count > 0)
                    {
                        ushort modulesChanged = 0;
                        if (!ComClasses.Config_ReadWrites.WriteAlteredSecondary(configDataInit, configDataAlt, ref modulesChanged))
                        {
                            return false;
                        }
                        if (Solnonix.device.isZen && modulesChanged > 0)
                        {
                            if (!TcpRtuWrap.WriteRegisterBlock(WorkBench.RegMaps.RegMap_Zen16.modules_SaveFlash, 1, new ushort[] { modulesChanged }))
                            {
                                return false;
                            }
                        }
                    }

                    if (configDataAlt.listUserMemData.Count > 0)
                    {
                        if (!ComClasses.Config_ReadWrites.WriteAlteredUserMemory(configDataAlt))
                            return false;
                    }

                    if (configDataAlt.listSensorData.Count > 0)
                    {
                        if (!ComClasses.Config_ReadWrites.WriteAlteredSensor(configDataInit, configDataAlt))
                            return false;
                    }

                    // The analog output setup is compared as a single value and written only when
                    // it differs.
                    if (configDataInit.AOsetup != configDataAlt.AOsetup)
                    {
                        if (!ComClasses.Config_ReadWrites.SetAnalogSetup(configDataAlt.AOsetup))
                            return false;
                    }

                    // Port, XPort, plugin and Ethernet settings are left untouched for imported
                    // configurations.
                    if (!configDataAlt.isImportedConfig)
                    {
                        // port settings are only written when they have been altered
                        if (configDataAlt.genPortDataAltered)
                        {
                            if (!configDataAlt.WritePortSetup(configDataInit))
                                return false;
                        }

                        if (configDataAlt.xportDataAltered)
                        {
                            if (!configDataAlt.WriteAlteredXPortSetup())
                                return false;
                        }

                        if (configDataAlt.pluginAltered)
                        {
                            // Plugin data is written only when both the read device and the edited
                            // device have the module. A changed site name or device ID also sets
                            // META.
                            if (configDataAlt.hasWifi && configDataInit.hasWifi)
                            {
                                if (configDataInit.wifiData.siteName.value != configDataAlt.wifiData.siteName.value
                                    || configDataInit.wifiData.devID.value != configDataAlt.wifiData.devID.value)
                                    configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.META);

                                if (!configDataAlt.wifiData.WriteProperties(configDataInit.wifiData.allProperties))
                                return false;
                            }

                            if (configDataAlt.hasModem && configDataInit.hasModem)
                            {
                                if (configDataInit.modemData.siteName.value != configDataAlt.modemData.siteName.value
                                    || configDataInit.modemData.devID.value != configDataAlt.modemData.devID.value)
                                    configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.META);

                                if (!configDataAlt.modemData.WriteProperties(configDataInit.modemData.allProperties))
                                return false;
                            }

                            // XPort Pro properties are written when both sides use that base
                            // macro. The module is reset only if its port data was altered.
                            if (configDataAlt.baseMacro == DataClasses.BaseMacro.XPORT_PRO && configDataInit.baseMacro == DataClasses.BaseMacro.XPORT_PRO)
                            {
                                if (!configDataAlt.xppData.WriteProperties(configDataInit.xppData.allProperties))
                                    return false;

                                if (configDataAlt.xportDataAltered)
                                {
                                    if(!configDataAlt.xppData.ResetXpp())
                                        return false;
                                }
                            }

                            if (!configDataAlt.remIOData.WriteDataIfAltered(configDataInit.remIOData, configDataInit))
                                return false;
                        }

                        // An Ethernet change ends the session. After the properties are written,
                        // the module is told to reset, the code waits 5 s, marks the app as
                        // disconnecting and closes the link. Returning false then skips the
                        // changed flags, the flash save and the display switch below, and the
                        // caller sees a failed run.
                        if (configDataAlt.hasEthernet && configDataAlt.ethernetDataAltered)
                        {
                            if (!configDataAlt.ethernetData.WriteProperties(configDataInit.ethernetData.allProperties))
                                return false;

                            configDataInit.ethernetData.systemCommand.WriteValue("SYSTEM RESET");
                            Thread.Sleep(5000);
                            Solnonix.appState = APPSTATE.DISCONNECTING;

                            TcpRtuWrap.CloseConnections();

                            return false;
                        }
                    }

                    // Feature masks are written only for G3 devices. They also require the edited
                    // enabled mask to be the exact complement of its disabled mask, and the
                    // enabled or locked mask to differ from the device's.
                    if (configDataAlt.isG3)
                    {
                        WorkBench.DataClasses.DeviceInfo devInfoInit = Solnonix.device.deviceInfo;
                        WorkBench.DataClasses.DeviceInfo devInfoAlt = Solnonix.deviceAlt.deviceInfo;

                        if (devInfoAlt.featureEnabledMask1 == ~devInfoAlt.featureDisabledMask1)
                        {
                            if (devInfoAlt.featureEnabledMask1 != devInfoInit.featureEnabledMask1 ||
                                devInfoAlt.featureLockedMask1 != devInfoInit.featureLockedMask1)
                            {

                                //16bit block ( 2 16bit registers )
                                WorkBench.RegMaps.RegMap regMaps = Solnonix.device.regMap;

                                // add on the MESH_FILTER bit
                                devInfoAlt.featureEnabledMask1 = devInfoAlt.featureEnabledMask1 | 0x00000100u;
                                // The disabled mask is recomputed after the extra bit is added, so
                                // the complement rule still holds.
                                devInfoAlt.featureDisabledMask1 = ~devInfoAlt.featureEnabledMask1;

                                ushort[] vals;

                                // only write the bits that have changed
                                uint XorEnable = (devInfoAlt.featureEnabledMask1 & ~devInfoInit.featureEnabledMask1);

                                // XorEnable holds the bits newly turned on and XorDisable the bits
                                // newly turned off. Example: the device has 0x00000005 and the
                                // edit 0x00000003, which becomes 0x00000103. Then XorEnable =
                                // 0x103 & ~0x5 = 0x102 and XorDisable = 0x5 & ~0x103 = 0x4.
                                uint XorDisable = (devInfoInit.featureEnabledMask1 & ~devInfoAlt.featureEnabledMask1);

                                // Each 32-bit mask is split low word first. This block writes four
                                // registers from FEATURE_ENABLE_1: the enable words, then the
                                // disable words. In the example these are 0x0102, 0x0000, 0x0004,
                                // 0x0000.
                                vals = new ushort[] {	(ushort)(XorEnable & 0x0000FFFF), 
															(ushort)(( XorEnable & 0xFFFF0000) >> 16),
															(ushort)(XorDisable & 0x0000FFFF), 
															(ushort)(( XorDisable & 0xFFFF0000) >> 16)};
                                if (!TcpRtuWrap.WriteRegisterBlock((int)regMaps.sysInfo.FEATURE_ENABLE_1.FrameAddress, 4, vals))
                                {
                                    return false;
                                }

                                // The disable words are also written on their own at
                                // FEATURE_DISABLE_1.
                                vals = new ushort[] {	(ushort)(XorDisable & 0x0000FFFF), 
															(ushort)(( XorDisable & 0xFFFF0000) >> 16) };
                                if (!TcpRtuWrap.WriteRegisterBlock((int)regMaps.sysInfo.FEATURE_DISABLE_1.FrameAddress, 2, vals))
                                {
                                    return false;
                                }

                                // The lock mask is written as four registers from FEATURE_LOCK_1,
                                // with its low and high words repeated twice.
                                vals = new ushort[] {	(ushort)(devInfoAlt.featureLockedMask1 & 0x0000FFFF), 
															(ushort)(( devInfoAlt.featureLockedMask1 & 0xFFFF0000) >> 16) ,
															(ushort)(devInfoAlt.featureLockedMask1 & 0x0000FFFF), 
															(ushort)(( devInfoAlt.featureLockedMask1 & 0xFFFF0000) >> 16) };
                                if (!TcpRtuWrap.WriteRegisterBlock((int)regMaps.sysInfo.FEATURE_LOCK_1.FrameAddress, 4, vals))
                                {
                                    return false;
                                }

                                // this will prompt a re-read of the device..
                                devInfoInit.hasBeenRead = false;
                            }
                        }
                    }
                }


                // A read-modify-write of one register, so that only the active-high bit changes
                // and the other bits keep the device's values. Nimbus family devices always get
                // it, and Zen Mini devices only when the setting changed. It sits outside the Zen
                // block, so any device passing the test runs it.
                if (configDataAlt.isNimbusFamily || (configDataAlt.isZenMini && (configDataInit.digitalInputsActiveHigh != configDataAlt.digitalInputsActiveHigh)))
                {
                    ushort[] retVals = null;
                    if (!Define.ModbusMaster.TcpRtuWrap.ReadRegisterBlock(ref retVals, WorkBench.RegMaps.RegMap_Zen16.digitalInputsGlobalState, 1))
                    {
                        return false;
                    }

                    ushort val = retVals[0];

                    if (configDataAlt.digitalInputsActiveHigh)
                    {
                        Define.Utilities.Helper.SetBit(WorkBench.RegMaps.RegMap_Zen16.digitalInputsGlobalStateBit, ref val);
                    }
                    else
                    {
                        Define.Utilities.Helper.ClearBit(WorkBench.RegMaps.RegMap_Zen16.digitalInputsGlobalStateBit, ref val);
                    }

                    if (!Define.ModbusMaster.TcpRtuWrap.WriteRegisterBlock(WorkBench.RegMaps.RegMap_Zen16.digitalInputsGlobalState, 1, new ushort[] { val }))
                    {
                        return false;
                    }
                }



                // Input modules are written for any device with altered inputs.
                // inputModulesChanged comes back from the write and decides whether the save below
                // runs.
                if (configDataAlt.listIMdata.Count > 0)
                {
                    configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.INPUT);

                    ushort inputModulesChanged = 0;
                    if (!ComClasses.Config_ReadWrites.WriteAlteredInputModules(ref configDataInit, ref configDataAlt, ref inputModulesChanged))
                    {
                        return false;
                    }

                    if (Solnonix.device.isZen && inputModulesChanged > 0)
                    {
                        // Inputs read while the device is writing to flash can return 9999,
                        // so the input reads are handled around the flash save.

                        //  Skip for W6XX as it refreshes them at a later point and the FE stops reading afterwards till the next online.
                        if (Solnonix.device.isNimbusIoTBridge == false)
                            if (!TcpRtuWrap.WriteSingleRegister(8223, 0))
                            {
                                return false;
                            }

                        // Writes the count of changed modules to modules_SaveFlash. This happens
                        // only for Zen devices with at least one changed module.
                        if (!TcpRtuWrap.WriteRegisterBlock(WorkBench.RegMaps.RegMap_Zen16.modules_SaveFlash, 1, new ushort[] { inputModulesChanged }))
                        {
                            return false;
                        }
                    }
                }

                // Setpoints go through the routine for the device family: Merlin Sentry, Zigbee
                // for ZEN8 and NIMBUS8, and the Zen routine once per altered setpoint. The tests
                // are independent, so a device matching several of them runs each one.
                if (configDataAlt.listSPdata.Count > 0)
                {
                    configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.SETPOINT);

                    if(Solnonix.device.isMerlinSentry && !ComClasses.Config_ReadWrites.WriteAlteredSP_MerlinSentry(configDataInit, configDataAlt))
                    {
                        return false;
                    }

                    if((Solnonix.device.deviceType == Define.ProductInfo.DeviceType.ZEN8 || Solnonix.device.deviceType == Define.ProductInfo.DeviceType.NIMBUS8) 
                        && !ComClasses.Config_ReadWrites.WriteAlteredSP_Zigbee(configDataInit, configDataAlt))
                    {
                        return false;
                    }

                    if (Solnonix.device.isZen)
                    {
                        foreach (WorkBench.DataClasses.SPDataClass s in configDataAlt.listSPdata)
                        {
                            // A setpoint whose channel is absent from the read device aborts the
                            // whole write with false.
                            int index = configDataInit.GetSPdataIndexUsingSPnum(s.channel);

                            if (index == -1)
                                return false;

                            if (!ComClasses.Config_ReadWrites.WriteSetpoint_Zen16(configDataInit, configDataAlt))
                                return false;
                        }
                    }
                }

                if (configDataAlt.analogOutputAltered)
                {
                    if (Solnonix.device.isMerlinSentry)
                    {
                        if (!ComClasses.Config_ReadWrites.WriteAO_MerlinSentry(configDataInit, configDataAlt))
                        {
                            return false;
                        }
                    }
                }

                // Each listed analog output is written against the read device's entry for the
                // same channel. A missing channel returns false.
                foreach (WorkBench.DataClasses.AODataClass a in configDataAlt.listAOData)
                {
                    int index = configDataInit.GetAODataIndexUsingChannelString(a.channel);
                    if (index == -1)
                        return false;

                    if (!a.WriteProperties(configDataInit.listAOData[index].allProperties))
                        return false;
                }

                foreach (WorkBench.DataClasses.RelayDataClass r in configDataAlt.listRelayData)
                {
                    // Relays follow the same pattern as analog outputs, and any listed relay sets
                    // RELAY.
                    configChangedFlags.SetFlag(DataClasses.ConfigChangedFlags.FlagType.RELAY);

                    int index = configDataInit.GetRelayDataIndexUsingChannelString(r.channel);
                    if (index == -1)
                        return false;

                    if (!r.WriteProperties(configDataInit.listRelayData[index].allProperties))
                        return false;

                    // When the relay source is a setpoint mask, its logical-OR word is written to
                    // relayModule_LogicalORs plus the setpoint index, but only if it differs from
                    // the read value. Example: index 2, read 0x0001 and edited 0x0003 writes
                    // 0x0003 to relayModule_LogicalORs + 2.
                    if (r.RelaySourceMappedToSetpointMask())
                    {
                        // index of the setpoint in the device list
                        int spIndex = configDataAlt.GetSetpointMaskIndexFromRegisterNumber(r.dataSource.value);
                        if (spIndex != -1)
                        {
                            ushort readSetpointLO = configDataInit.arrusSetpointLogicalORs[spIndex];
                            ushort writeSetpointLO = configDataAlt.arrusSetpointLogicalORs[spIndex];

                            if (readSetpointLO != writeSetpointLO)
                            {
                                if (!TcpRtuWrap.WriteRegisterBlock(RegMaps.RegMap_Zen16.relayModule_LogicalORs + spIndex, 1, new ushort[] { writeSetpointLO }))
                                {
                                    return false;
                                }
                            }
                        }
                    }

                }

                // write the changed flags directly so that IoT devices pick up the changes
                if(Solnonix.device.isZen && Solnonix.device.hasIotMacro && configChangedFlags.value > 0)
                {
                    //direct write ChangedFlags
                    ushort[] retVals = new ushort[1];
                    // The new flags are ORed with those the device already holds, so flags already
                    // pending are kept. Example: device 0x0004 and new 0x0011 give 0x0015.
                    if (!Define.ModbusMaster.TcpRtuWrap.ReadRegisterBlock(ref retVals, WorkBench.RegMaps.RegMap_Zen16.configChangedFlags, 1))
                    {
                        return false;
                    }

                    ushort xctValue = (ushort)(configChangedFlags.value | retVals[0]);

                    if (!TcpRtuWrap.WriteSingleRegister(WorkBench.RegMaps.RegMap_Zen16.configChangedFlags, xctValue))
                        return false;
                }

                // Runs for every write that gets this far and finishes the configuration on the
                // device.
                if (!ComClasses.Config_ReadWrites.WriteFlashAndFinalize())
                    return false;

                if (Solnonix.device.isMerlinSentry && !ComClasses.Config_ReadWrites.ChangeDisplayDuringProg(true))
                    return false;
            }
            else if (this.conTask == ConTask.DV_INIT)
            {
                if (!WorkBench.DataClasses.Device.ReadSerialNumber(ref Solnonix.devSerial))
                    return false;
            }

            // Waits in 50 ms steps until 800 ms have passed since the start. A 300 ms read still
            // takes about 800 ms, while longer operations are not delayed.
            while ((DateTime.Now - dt) < new System.TimeSpan(0, 0, 0, 0, 800))
                Thread.Sleep(50);

            TimeSpan ts = (DateTime.Now - dt);
            Console.WriteLine("Time taken for Read/Write operation: " + ts.TotalMilliseconds + " mS");

            return true;
        }

        /// <summary>
        /// Drops the current device data by rebuilding Solnonix.device from its own product stamp. It
        /// then does the initial read and the full Zen read, skipping the full read if the first
        /// one fails. Any error text goes into err.
        /// </summary>
        private bool WorkBenchFullRead()
        {

            Solnonix.device = new WorkBench.DataClasses.Device(Solnonix.device.stampProductInfo);
            if (!Solnonix.device.InitialRead(ref this.err)
                || !Solnonix.device.FullRead_Zen(ref this.err))
                return false;
            else
                return true;
        }

        private void bwGeneric_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes the form whatever the outcome. The caller reads success and err, and an error
            // raised by the worker marks the run as failed.
            if (e.Error != null)
            {
                success = false;
                this.err = e.Error.Message;
            }
            Close();
        }

        private void timerUIrefresh_Tick(object sender, EventArgs e)
        {
        }

        #endregion Constructors

        /// <summary>
        /// Disposes the timers held in components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing && pnlActionImage != null && pnlActionImage.BackgroundImage != null)
                pnlActionImage.BackgroundImage.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a fixed-size dialog with no control box, centred on its parent. The
        /// connect timer ticks every 50 ms and Shown is wired to Connect_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkBench.ReadWriteStatus));
            this.timerConnect = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerUIrefresh = new System.Windows.Forms.Timer(this.components);
            this.pnlActionImage = new System.Windows.Forms.Panel();
            this.pnlUnderline = new System.Windows.Forms.Panel();
            this.pnlWritingTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblConnecting = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlWritingTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerConnect
            // 
            this.timerConnect.Interval = 50;
            this.timerConnect.Tick += new System.EventHandler(this.timerConnect_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(20, 92);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 36);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timerUIrefresh
            // 
            this.timerUIrefresh.Enabled = true;
            this.timerUIrefresh.Tick += new System.EventHandler(this.timerUIrefresh_Tick);
            // 
            // pnlActionImage
            // 
            this.pnlActionImage.BackColor = System.Drawing.Color.Transparent;
            this.pnlActionImage.Location = new System.Drawing.Point(20, 20);
            this.pnlActionImage.Name = "pnlActionImage";
            this.pnlActionImage.Size = new System.Drawing.Size(155, 21);
            this.pnlActionImage.TabIndex = 2;
            // 
            // pnlUnderline
            // 
            this.pnlUnderline.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlUnderline.Location = new System.Drawing.Point(20, 47);
            this.pnlUnderline.Name = "pnlUnderline";
            this.pnlUnderline.Size = new System.Drawing.Size(274, 1);
            this.pnlUnderline.TabIndex = 3;
            // 
            // pnlWritingTitle
            // 
            this.pnlWritingTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlWritingTitle.Controls.Add(this.lblTitle);
            this.pnlWritingTitle.Location = new System.Drawing.Point(181, 5);
            this.pnlWritingTitle.Name = "pnlWritingTitle";
            this.pnlWritingTitle.Size = new System.Drawing.Size(102, 36);
            this.pnlWritingTitle.TabIndex = 4;
            this.pnlWritingTitle.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(1, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(83, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Writing...";
            // 
            // lblConnecting
            // 
            this.lblConnecting.AutoSize = true;
            this.lblConnecting.BackColor = System.Drawing.Color.Transparent;
            this.lblConnecting.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnecting.ForeColor = System.Drawing.Color.Black;
            this.lblConnecting.Location = new System.Drawing.Point(18, 62);
            this.lblConnecting.Name = "lblConnecting";
            this.lblConnecting.Size = new System.Drawing.Size(147, 17);
            this.lblConnecting.TabIndex = 0;
            this.lblConnecting.Text = "Reading configuration";
            // 
            // ReadWriteStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(427, 136);
            this.ControlBox = false;
            this.Controls.Add(this.pnlWritingTitle);
            this.Controls.Add(this.pnlUnderline);
            this.Controls.Add(this.pnlActionImage);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblConnecting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximumSize = new System.Drawing.Size(443, 175);
            this.MinimumSize = new System.Drawing.Size(443, 175);
            this.Name = "ReadWriteStatus";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.Shown += new System.EventHandler(this.Connect_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlWritingTitle.ResumeLayout(false);
            this.pnlWritingTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
