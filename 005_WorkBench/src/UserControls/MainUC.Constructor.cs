/*
 * Builds the main user control's whole interface in its constructor and declares the child
 * controls and state fields it uses. The constructor runs in a fixed order: it initializes the
 * designer controls, sets up the two embedded web browsers, and checks the settings database,
 * ending the process if the database cannot be reached. It then reads the view-mode flag and lock
 * password, applies branding, and hands every page control to the content panel. After that it
 * sizes and themes the panels, sets fonts, and subscribes MainUC's handlers to the child controls'
 * events. The view-mode flag read from the database later decides whether the not-connected tabs
 * are drawn and whether the data viewer panel is set up at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Define.Utilities;
using WebKit;
using WorkBench.ComClasses;
using System.IO;    //File,FileStream,FileMode
using WorkBench.Helpers;
using Microsoft.Win32;
using Nim3DeviceUtilities;
using WorkBench.HTML;
using Define;
using WorkBench.DataLogReader;
using WorkBench.UserControls.Configurator;
using WorkBench.UserControls.Configurator.RemoteIO;
using WorkBench.UI;
using WorkBench.UI.ColorTheme;
using WorkBench.UI.Configurator.ModemWiFi;
using WorkBench.UserControls;
using WorkBench.UserControls.Configurator.DataViewer;
using WorkBench.UserControls.Configurator.ModemWiFi;
using WorkBench.UserControls.DataViewer;
using WorkBench.UI.UserControls_Gen;
using WorkBench.Tools;



namespace WorkBench.UserControls
{
    public partial class MainUC : UserControl
    {
        #region Public Declarations
        //navigator
        public WebKitBrowser browser = new WebKitBrowser();
        /// <summary>
        /// Second browser, parented in the header panel further down; it gets its own
        /// document-completed handler and is hidden at startup along with the other data-viewer
        /// indicator panels.
        /// </summary>
        private WebKitBrowser_NoScrollUC browserTopDisplay = new WebKitBrowser_NoScrollUC();
        public SideNavCh_WorkBenchUC sideNavCh_WorkBenchUC = new SideNavCh_WorkBenchUC();
        /// <summary>
        /// Toolbox and point-to-point setpoint navigation are two instances of the same class, told
        /// apart only by the NavType passed here; both send ChannelSelected to the same handler.
        /// </summary>
        public SideNavChannels sideNavCh_ToolBoxUC = new SideNavChannels(SideNavChannels.NavType.TOOLBOX_GEN);
        public SideNavChannels sideNavCh_P2PSetpointsUC = new SideNavChannels(SideNavChannels.NavType.P2P_SETPOINTS);
        public About_WorkBenchUC aboutWorkBenchUC = new About_WorkBenchUC();
        public RemoteIO_TopNavUC remoteIO_TopNavUC = new RemoteIO_TopNavUC();
        public ModemWiFi_TopNavUC modemWiFi_TopNavUC = new ModemWiFi_TopNavUC();
        public GenericModbus_TopNavUC genericModbus_TopNavUC = new GenericModbus_TopNavUC();        

        #region Tabs
        /// <summary>
        /// Every page control below is created along with MainUC and kept for its lifetime; the
        /// constructor parents each one into the content panel and hides it.
        /// </summary>
        private Advanced_ToolBoxUC advancedToolBoxUC = new Advanced_ToolBoxUC();
        private Overview_ZigbeeUC overview_ZigbeeUC = new Overview_ZigbeeUC();
        private Connect_ToolBoxUC connectToolBoxUC = new Connect_ToolBoxUC();
        private Connect_WorkBenchUC connectWorkBenchUC = new Connect_WorkBenchUC();
        private SimulatorUC simulatorUC = new SimulatorUC();
        private Overview_Zen16UC overview_Zen16UC = new Overview_Zen16UC();
        private InputsUC inputsUC = new InputsUC();
        private DigitalInputsUC digitalInputsUC = new DigitalInputsUC();
        private Digital_IOUC digital_IOUC = new Digital_IOUC();
        private TotalizersUC totalizersUC = new TotalizersUC();
        private TemperatureControlUC temperatureControlUC = new TemperatureControlUC();
        private RetransmissionUC retransmissionUC = new RetransmissionUC();
        private RelaysUC relaysUC = new RelaysUC();
        private AuxiliaryUC auxiliaryUC = new AuxiliaryUC();
        public SensorSetupUC sensorSetupUC = new SensorSetupUC();
        private SensorsUC sensorsUC = new SensorsUC();
        public ModemWiFi_Remote_UC modemWifi_Remote_UC = new ModemWiFi_Remote_UC();
        public ModemWiFi_ContactsUC modemWifi_ContactsUC = new ModemWiFi_ContactsUC();
        public ModemWiFi_AlarmsUC modemWifi_AlarmsUC = new ModemWiFi_AlarmsUC();
        public ModemWiFi_DataLogUC modemWifi_DataLogUC = new ModemWiFi_DataLogUC();
        public ModemWiFi_UpdatesUC modemWifi_ServerUpdatesUC = new ModemWiFi_UpdatesUC();
        private DataViewer_TopNav dataViewerTopNavUC = new DataViewer_TopNav();
        private AutoConnectFailed autoConnectFailed = new AutoConnectFailed();
        private UnsuccessfulAutoConnect unsuccAutoConnectUC = new UnsuccessfulAutoConnect();
        /// <summary>
        /// Starts with DVSourceType.NULL as its source.
        /// </summary>
        private DataViewerUC dataViewerUC = new DataViewerUC(DVSourceType.NULL);
        private ManagePluginsUC managePlugins = new ManagePluginsUC();
        private RemoteIO_Setup remoteIOSetup = new RemoteIO_Setup();
        public IOStatus ioStatus = new IOStatus();
        private OutputUC outputUC = new OutputUC();

        #endregion Tabs

        #endregion Public Declarations

        #region Private Declarations
        private bool showBrowser = true;
        private string lastUrl = "";
        private string pcID = "";
        /// <summary>
        /// Handed to the content panel and hidden, just like the page controls.
        /// </summary>
        private LoadingUC loadingUC = new LoadingUC();
        /// <summary>
        /// Holds the drawn vertical tab strip inside pnlZen16nav; mouse clicks on it are routed to
        /// the WorkBench tab click handler.
        /// </summary>
        private CustomPictureBoxUC custPB_Tabs = new CustomPictureBoxUC();
        private List<Object[]> tabClickCoords = new List<object[]>();
        private bool drawingSuspended = false;

        /// <summary>
        /// Its Completed event carries a bool and is handled by polling_Completed, which is
        /// registered in the constructor.
        /// </summary>
        private ConfigPolling polling = new ConfigPolling();
        private bool firstGraph = true;
        private bool checkForUpdates = false;
        public String postRefreshDivScroll = "";

        /// <summary>
        /// Tab state starts with preConnectTab at Tab.CONNECT and the current, previous and pending
        /// tabs at Tab.NULL.
        /// </summary>
        private Tab preConnectTab = Tab.CONNECT;
        private Tab _currTab = Tab.NULL;
        private Tab prevTab = Tab.NULL;
        private Tab pendingTabClick = Tab.NULL;
        /// <summary>
        /// Remote IO pages start on the setup page; the remote IO top nav has separate click events
        /// for setup and status.
        /// </summary>
        private RemoteIOTab currRemIOTab = RemoteIOTab.SETUP;
        #endregion Private Declarations

        #region Constructor
        public MainUC()
        {
            // Each stage logs a line, so the log file shows how far startup got if it fails.
            Define.Logging.LogToFile("Entered mainUC");

            // Must run first, because nearly every later step reads or changes designer-created
            // controls such as lblVersion, pnlBrowserContainer and pnlContent.
            InitializeComponent();
            Define.Logging.LogToFile("     Initialized Components - MainUC");

            // Display version in upper right
            lblVersion.Text = ConfigHelper.GetDisplayableWbVersion();

            // The version label's text is written to the log as well as displayed.
            Define.Logging.LogToFile("     Version: " + lblVersion.Text);

            // Identify this PC
            pcID = Define.Utilities.Helper.GetPcIdFromAppConfig();
            // Caps the PC ID at 30 characters. A 42-character ID keeps its first 30 characters,
            // and a 12-character ID is kept whole, because Substring is given its own length.
            int pcIDMaxLen = pcID.Length < 30 ? pcID.Length : 30;
            pcID = pcID.Substring(0, pcIDMaxLen);

            // The value logged here is the truncated ID.
            Define.Logging.LogToFile("PC ID from app Config: " + pcID);

            #region Browser Setup & Sizing
            // The browser takes the container panel's location and size and is anchored on all
            // four sides, so it grows and shrinks with MainUC in place of the panel.
            browser.IsWebBrowserContextMenuEnabled = false;
            browser.Parent = this;
            browser.Location = pnlBrowserContainer.Location;
            browser.Size = pnlBrowserContainer.Size;
            browser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            // Add event handlers so you can see if browser is done w/ navigation
            browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);
            // The Navigating handler runs before each navigation, and DocumentCompleted runs after
            // a page finishes loading.
            browser.Navigating += new WebBrowserNavigatingEventHandler(browser_Navigating);

            // Only the placeholder panel is hidden; the browser drew its bounds from it in the
            // lines above.
            pnlBrowserContainer.Visible = false;

            // Create a webbrowser to contain the network topology, keep it disabled.

            browserTopDisplay.IsWebBrowserContextMenuEnabled = false;
            // Anchored top-right, so it stays at the header's right edge when MainUC is resized.
            browserTopDisplay.Parent = pnlHeader;
            browserTopDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Light gray (227, 227, 227) fills the area behind the header browser.
            browserTopDisplay.BackColor = Color.FromArgb(227, 227, 227);
            // A separate completion handler is used, so header page loads are handled apart from
            // the main browser's.
            browserTopDisplay.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(browserTopDisplay_DocumentCompleted);
            #endregion Browser Setup & Sizing

            #region Install Time
            // Pull install time from app configuration
            String installTime = Define.Utilities.Helper.GetInstallTimeFromAppConfig();

            // Establish database connection
            if (DBMethods.CheckDatabaseFileAccess())
            {
                // Create settings tables if they don't exist
                if (DBMethods.DoesTableExist("tbConfigSett") == false)
                {
                    // This runs only when tbConfigSett is missing, which is the first run against
                    // a new database. The tables are created before the default settings and the
                    // install time are inserted. As a result, the install time from the app
                    // configuration is stored only once and is not overwritten on later starts.
                    DBMethods.CreateSettingsTables();
                    DBMethods.AddDefaultSettings();
                    DBMethods.InsertInstallTimeToDB(installTime);
                }
            }
            else
            {
                // When the database file cannot be accessed, the application logs the failure and
                // Environment.Exit(1) ends the whole process with exit code 1, so nothing after
                // this point runs.
                Define.Logging.LogToFile("*******      Exiting Early     ******");
                Environment.Exit(1);
                return;
            }
            // Reads the view-mode flag and lock password into shared Solnonix fields by reference.
            // This read must come after the database check, because the flag decides the tab
            // drawing and the data-viewer setup later in the constructor.
            DBMethods.GetViewModeStateAndPass(ref Solnonix.isViewMode, ref Solnonix.lockPass);
            #endregion Install Time

            #region Branding

            // The logo is loaded from the branding folder on each construction.
            Image imgLogo = null;
            imgLogo = Image.FromFile(Solnonix.filePath_Branding + "logo_WorkBench3.png");

            if (imgLogo != null)
            {
                // The panel is resized to the image's pixel size before the image is assigned,
                // then invalidated and refreshed so the new logo paints at once.
                pnlLogo.Size = imgLogo.Size;
                pnlLogo.BackgroundImage = imgLogo;
                Define.Utilities.Helper.InvalidateAndRefreshControl(pnlLogo);
            }

            #endregion Branding

            #region Page Loading
            // Navigate to default page, also a split screen for network topology
            string sRedir = HTMLHelper.urlConnectProg;
            // The browser navigates only when a connect page name is configured, and the full URL
            // is the page directory followed directly by that name.
            if (sRedir != "")
            {
                // Setting Url starts the navigation, and the Navigating and DocumentCompleted
                // handlers above will fire for it.
                browser.Url = new System.Uri(HTMLHelper.urlDir + sRedir);
            }

            // Either left or right side is hidden.  Need something to hide them.
            lblResult.Visible = lblRawVal.Visible = Solnonix.isInternalVersion;
            // Both debug labels are shown only in the internal version and start empty either way.
            lblRawVal.Text = lblResult.Text = "";

            #endregion Page Loading

            #region Setup & Size User Controls
            // Since assigning makes visible, you must call after assign even though it's set to invisible to start

            #region Side Navs
            // Workbench Sidenav (static)
            sideNavCh_WorkBenchUC.Parent = this;
            // The WorkBench side nav is parented to MainUC itself, not to the content panel, and
            // stays hidden until it is toggled further down.
            sideNavCh_WorkBenchUC.Visible = false;
            #endregion Side Navs

            #region Top Navs
            // Each page control is passed through the same helper, which gives the content panel
            // as its parent and leaves the control hidden.
            AssignContentPanelAsParentAndHideUC(connectWorkBenchUC);
            AssignContentPanelAsParentAndHideUC(simulatorUC);
            AssignContentPanelAsParentAndHideUC(dataViewerUC);

            // Top Nav
            AssignContentPanelAsParentAndHideUC(modemWiFi_TopNavUC);
            AssignContentPanelAsParentAndHideUC(remoteIO_TopNavUC);
            // Side Navs
            AssignContentPanelAsParentAndHideUC(sideNavCh_ToolBoxUC);
            AssignContentPanelAsParentAndHideUC(sideNavCh_P2PSetpointsUC);
            // The generic Modbus top nav is grouped with the side navs here, but it is sized and
            // colored with the other top navs below.
            AssignContentPanelAsParentAndHideUC(genericModbus_TopNavUC);
            #endregion Top Navs

            #region Content Panel
            AssignContentPanelAsParentAndHideUC(connectToolBoxUC);
            // Anchor is cleared before resizing and set again afterward. Anchoring records the
            // distance to the parent's edges when it is set, so the control stretches from its new
            // full-panel size.
            connectToolBoxUC.Anchor = AnchorStyles.None;
            connectToolBoxUC.Size = pnlContent.Size;
            // With all four sides anchored, the connect page follows the content panel's size from
            // now on.
            connectToolBoxUC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            // Re-design requires zoomed in panels.
            AssignContentPanelAsParentAndHideUC(overview_Zen16UC);

            #region Inputs
            // Inputs uses Dock Fill instead of a fixed size, so it always covers the whole content
            // panel.
            AssignContentPanelAsParentAndHideUC(inputsUC);
            inputsUC.Anchor = AnchorStyles.None;
            inputsUC.Dock = DockStyle.Fill;
            #endregion Inputs

            #region Outputs
            // Outputs gets no extra sizing beyond the shared assignment.
            AssignContentPanelAsParentAndHideUC(outputUC);
            #endregion Outputs

            #region Zen 16n Sensor
            AssignContentPanelAsParentAndHideUC(digitalInputsUC);
            AssignContentPanelAsParentAndHideUC(digital_IOUC);
            AssignContentPanelAsParentAndHideUC(retransmissionUC);
            AssignContentPanelAsParentAndHideUC(relaysUC);
            AssignContentPanelAsParentAndHideUC(totalizersUC);
            AssignContentPanelAsParentAndHideUC(temperatureControlUC);
            // The plugin manager is placed with the sensor pages, but its events are wired in the
            // Outputs group further down.
            AssignContentPanelAsParentAndHideUC(managePlugins);
            AssignContentPanelAsParentAndHideUC(auxiliaryUC);
            #endregion Zen 16n Sensor

            #region Sensor Configuration
            AssignContentPanelAsParentAndHideUC(sensorsUC);
            AssignContentPanelAsParentAndHideUC(sensorSetupUC);
            #endregion Sensor Configuration

            #region Modem, Wi-Fi
            // The five modem and Wi-Fi pages share the content panel; their top nav's Tab_Click
            // handler chooses between them.
            AssignContentPanelAsParentAndHideUC(modemWifi_Remote_UC);
            AssignContentPanelAsParentAndHideUC(modemWifi_ContactsUC);
            AssignContentPanelAsParentAndHideUC(modemWifi_AlarmsUC);
            AssignContentPanelAsParentAndHideUC(modemWifi_DataLogUC);
            AssignContentPanelAsParentAndHideUC(modemWifi_ServerUpdatesUC);
            #endregion Modem, Wi-Fi

            #region Remote IO
            // Remote IO setup and status are the two pages picked by the remote IO top nav's
            // IOSetup and IOStatus click events.
            AssignContentPanelAsParentAndHideUC(remoteIOSetup);
            AssignContentPanelAsParentAndHideUC(ioStatus);
            #endregion
            
            #region Advanced Mode
            AssignContentPanelAsParentAndHideUC(advancedToolBoxUC);
            // The loading and auto-connect-failed views go into the same content panel as the
            // pages they replace.
            AssignContentPanelAsParentAndHideUC(loadingUC);
            AssignContentPanelAsParentAndHideUC(autoConnectFailed);
            #endregion Advanced Mode

            #region Overview, Zigbee
            AssignContentPanelAsParentAndHideUC(overview_ZigbeeUC);
            #endregion

            #region DataViewer
            AssignContentPanelAsParentAndHideUC(dataViewerTopNavUC);
            // The data viewer top nav and the unsuccessful auto-connect view are added to the
            // content panel last.
            AssignContentPanelAsParentAndHideUC(unsuccAutoConnectUC);
            #endregion DataViewer
            #endregion Content Panel
                        
            // Top Side Navs
            sideNavCh_ToolBoxUC.Anchor = AnchorStyles.None;
            // Both channel side navs keep their own width but take the full content panel height,
            // placed at the panel's top-left corner. Anchor is cleared first and set together at
            // the end of the next region.
            sideNavCh_ToolBoxUC.Size = new Size(sideNavCh_ToolBoxUC.Width, pnlContent.Height);
            sideNavCh_ToolBoxUC.Location = new Point(0, 0);

            sideNavCh_P2PSetpointsUC.Anchor = AnchorStyles.None;
            sideNavCh_P2PSetpointsUC.Size = new Size(sideNavCh_P2PSetpointsUC.Width, pnlContent.Height);
            sideNavCh_P2PSetpointsUC.Location = new Point(0, 0);

            
            #region Positioning & Sizing
            // Workbench Sidenav (static)
            sideNavCh_WorkBenchUC.Anchor = AnchorStyles.None;
            // The WorkBench side nav sits just right of pnlZen16nav and just below the header, and
            // fills the height left over. For example, an 800-pixel-high control with a 90-pixel
            // header gives a 710-pixel nav.
            sideNavCh_WorkBenchUC.Location = new Point(pnlZen16nav.Width, pnlHeader.Height);
            sideNavCh_WorkBenchUC.Size = new Size(sideNavCh_WorkBenchUC.Width, this.Height - pnlHeader.Height);

            // The three side navs are anchored top, bottom and left, so they stretch vertically
            // with MainUC but keep a fixed width.
            sideNavCh_WorkBenchUC.Anchor = sideNavCh_ToolBoxUC.Anchor = sideNavCh_P2PSetpointsUC.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            #endregion Positioning & Sizing

            // Top Navs must be same size as content Panel
            genericModbus_TopNavUC.Location = remoteIO_TopNavUC.Location = modemWiFi_TopNavUC.Location = new Point(0, 0);
            // The right-hand Size is built once, before any assignment, so all three top navs get
            // the content panel's width and the original height of remoteIO_TopNavUC.
            genericModbus_TopNavUC.Size = modemWiFi_TopNavUC.Size = remoteIO_TopNavUC.Size = new Size(pnlContent.Width, remoteIO_TopNavUC.Height);
            
            // Set color theming
            connectToolBoxUC.pnlCompatDevs_Underline.BackColor = ioStatus.pnlLocalUnderbar.BackColor = ioStatus.pnlRemoteUnderbar.BackColor = inputsUC.pnlInputUnderBar.BackColor = inputsUC.pnlDisplayUnderBar.BackColor= inputsUC.pnlOutputUnderBar.BackColor =
            advancedToolBoxUC.pnlSideBar.BackColor = sideNavCh_WorkBenchUC.pnlSideBar.BackColor = sideNavCh_ToolBoxUC.pnlSidebar.BackColor = sideNavCh_P2PSetpointsUC.pnlSidebar.BackColor = pnlZenNavSidebar.BackColor = pnlContentSideBar.BackColor
            = pnlTabsSideBar.BackColor = pnlApplyBarSideBar.BackColor = overview_ZigbeeUC.pnlNodeInfoUnderline.BackColor = managePlugins.pnlPluginsBottomBar.BackColor = modemWifi_AlarmsUC.pnlAlertSettingsUnderbar.BackColor
            = modemWifi_AlarmsUC.pnlAlertMessagesUnderbar.BackColor = modemWifi_ContactsUC.pnlContactsUnderbar.BackColor
            = modemWifi_DataLogUC.pnlEmailUpdates_Underbar.BackColor = modemWifi_Remote_UC.pnlUnderbar.BackColor = ConfigColors.clrUnderlines;
            // MainUC, the tab strip, the side navs and several modem and Wi-Fi group panels share
            // the light background (245, 245, 245).
            this.BackColor = connectToolBoxUC.pnlCompatDev.BackColor = pnlBrowserContainer.BackColor = pnlZen16nav.BackColor = custPB_Tabs.BackColor = 
            sideNavCh_WorkBenchUC.BackColor = sideNavCh_ToolBoxUC.BackColor = sideNavCh_P2PSetpointsUC.BackColor
            = modemWifi_ContactsUC.pnlGroup1BG.BackColor = modemWifi_ContactsUC.pnlGroup3BG.BackColor = modemWifi_AlarmsUC.pnlAlert1.BackColor = modemWifi_AlarmsUC.pnlAlert3.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            // The three top navs use a slightly darker gray (230, 230, 230), so they stand out
            // from the content background.
            genericModbus_TopNavUC.BackColor = modemWiFi_TopNavUC.BackColor = remoteIO_TopNavUC.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);

            // Anchor header logo to right            
            pnlHeaderControls.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Dock Fill makes the Zigbee overview cover the content panel, like the inputs page.
            overview_ZigbeeUC.Dock = DockStyle.Fill;

            // Current Connection Status
            ffDefine = AssignFont(Properties.Resources.cartogothicprobook_fresh);
            // Both connection labels share one 12-point bold font built from the embedded font
            // resource, and one gray color.
            lblConnectionInfo.Font = lblOfflineDataSource.Font = new Font(ffDefine, 12, FontStyle.Bold);
            lblConnectionInfo.ForeColor = lblOfflineDataSource.ForeColor = Color.FromArgb(130, 130, 130);

            // tab1Page1 - Inputs
            ffDigi = AssignFont(Properties.Resources.DS_DIGII);
            // One italic 20-point font and red color are created here and shared by the sensor
            // pages below. The inputs and temperature pages also receive their own new Font
            // instances of the same style.
            Font f = new Font(ffDigi, 20f, FontStyle.Italic);
            Color c = Color.Red;

            inputsUC.SetValueFont(new Font(ffDigi, 20f, FontStyle.Italic), Color.Red);
            inputsUC.SetOutputValueFont(new Font(ffDigi, 20f, FontStyle.Italic), Color.Red);
            temperatureControlUC.SetValueFont(new Font(ffDigi, 20f, FontStyle.Italic), Color.Red);

            #region custPB_Tabs Assignment
            // Redraw is left to explicit calls. The strip is parented in the navigation panel,
            // brought in front of its siblings and placed at the panel's top-left corner.
            custPB_Tabs.AutomaticRedraw = false;
            custPB_Tabs.Parent = pnlZen16nav;
            custPB_Tabs.BringToFront();
            custPB_Tabs.Location = new Point(0, 0);
            custPB_Tabs.MouseClick += new MouseEventHandler(custPB_Tabs_WorkBench_MouseClick);
            
            // Draw closed vertical tab on when not connected at Startup
            if (!Solnonix.isViewMode)
            {
                // The not-connected tab set is drawn only outside view mode. The side nav toggle
                // that follows runs in both modes.
                SetupTabs_NotConnected_WorkBench();
            }
            sideNavCh_WorkBenchUC.ToggleSideNav();


            #endregion custPB_Tabs Assignment

            // The digital inputs, totalizers, temperature, retransmission, auxiliary and sensor
            // pages all receive the same Font object f and color c.
            digitalInputsUC.SetValueFont(f, c);
            totalizersUC.SetValueFont(f, c);
            temperatureControlUC.SetValueFont(f, c);
            retransmissionUC.SetValueFont(f, c);
            auxiliaryUC.SetValueFont(f, c);
            sensorsUC.SetValueFont(f, c);

            #endregion Setup & Size User Controls

            #region Images
            // Header images
            pnlHeader.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "bg_tileHeader.png");
            pnlConnStatus.Visible = true;
            pnlConnStatus.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + imgStatusDisconnected);

            // Data Viewer - build indicator
            pnlTabsSideBar.Visible = pnlBrowserTopShadow.Visible = browserTopDisplay.Visible = pnlToolBoxNav.Visible = false;

            pnlZen16nav.Visible = true;
            // The status image sits 15 pixels from MainUC's right edge, and the header controls
            // sit directly to its left. For example, a 1200-pixel-wide control with a 40-pixel
            // status panel gives X = 1145; with 300-pixel header controls, those start at 845.
            pnlConnStatus.Location = new Point(this.Width - pnlConnStatus.Width - 15, pnlConnStatus.Location.Y);
            pnlHeaderControls.Location = new Point(pnlConnStatus.Location.X - pnlHeaderControls.Width, pnlHeaderControls.Location.Y);

            pnlContent.Anchor = AnchorStyles.None;
            // The content panel starts where the toolbox nav starts and reaches down to the top of
            // the apply footer. With the nav at Y = 100 and the footer at Y = 700, the panel is
            // 600 pixels high.
            pnlContent.Location = new Point(pnlContent.Location.X, pnlToolBoxNav.Location.Y);
            pnlContent.Size = new Size(pnlContent.Width, pnlApplyFooter.Location.Y - pnlToolBoxNav.Location.Y);
            // Re-anchoring after the move keeps the new top and bottom distances, so the panel
            // stretches vertically as MainUC resizes.
            pnlContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;

            // Shared sizing
            pnlZen16nav.Anchor = AnchorStyles.None;
            // The navigation panel starts at the same Y as the content panel and runs to MainUC's
            // bottom edge, using the same clear-anchor-then-reanchor step.
            pnlZen16nav.Location = new Point(0, pnlToolBoxNav.Location.Y);
            pnlZen16nav.Size = new Size(pnlZen16nav.Width, this.Height - pnlToolBoxNav.Location.Y);
            pnlZen16nav.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;

            #endregion

            // Disable Apply & All Tabs at Startup
            DisableApply();

            #region Event Handler Registration

            // From here on, child control events are routed to MainUC's shared handlers. For
            // example, almost every page's EnableApply goes to Gen_EnableApply, and the div
            // scroll, select and visibility events go to the TabGen_ handlers.
            polling.Completed += new EventHandler<Define.Utilities.EventArgs<bool>>(polling_Completed);

            #region Connection Tabs

            #region WorkBench
            // The connect page drives the main browser through the same TabGen_ div handlers as
            // the configuration pages, plus its own connect and tab-change handlers.
            connectWorkBenchUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            connectWorkBenchUC.SelectDivEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_SelectDiv);
            connectWorkBenchUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            connectWorkBenchUC.ConnectClicked += new EventHandler(connectWorkBenchUC_ConnectClicked);
            connectWorkBenchUC.TabChanged += new EventHandler(connectWorkBenchUC_TabChanged);
            #endregion WorkBench

            #region Zen16
            // sideNavChannels Toolbox
            sideNavCh_ToolBoxUC.ChannelSelected += new EventHandler<Define.Utilities.EventArgs<string>>(ChannelSelected);
            sideNavCh_P2PSetpointsUC.ChannelSelected += new EventHandler<Define.Utilities.EventArgs<string>>(ChannelSelected);
            remoteIO_TopNavUC.IOSetup_Click += new EventHandler(RemoteIO_TopNav_IOSetup_Click);
            remoteIO_TopNavUC.IOStatus_Click += new EventHandler(RemoteIO_TopNav_IOStatus_Click);
            remoteIOSetup.EnableApply += new EventHandler(Gen_EnableApply);
            remoteIOSetup.ToggleComms += new EventHandler<Define.Utilities.EventArgs<bool>>(ToggleComms);
            // Disconnect is subscribed with a method group, which is the same as an explicit
            // EventHandler delegate.
            remoteIOSetup.Disconnect += RemoteIO_Setup_Disconnect;
            // The WorkBench side nav also asks MainUC to update live values through its own event.
            sideNavCh_WorkBenchUC.UpdateLiveValsEvent += new EventHandler(SideNavCh_WorkBench_UpdateLiveVals);
            sideNavCh_WorkBenchUC.ChannelSelected += new EventHandler<Define.Utilities.EventArgs<string>>(ChannelSelected);
            #endregion Zen16

            // simulatorUC
            simulatorUC.SimulateClicked += new EventHandler<Define.Utilities.EventArgs<Define.ProductInfo.DeviceType>>(simulationUC_SimulateClicked);

            // Connect
            connectToolBoxUC.SuccConnection += new EventHandler(Connect_ToolBox_SuccConnection);
            
            #endregion Connection Tabs

            #region Zen16

            overview_Zen16UC.EnableApply += new EventHandler(Gen_EnableApply);
            overview_Zen16UC.ToggleComms += new EventHandler<Define.Utilities.EventArgs<bool>>(ToggleComms);
            // The Zen16 overview adds a plugin-update event on top of the standard apply, comms
            // and div events.
            overview_Zen16UC.UpdatePlugin += new EventHandler(overview_Zen16UC_UpdatePlugin);
            overview_Zen16UC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            overview_Zen16UC.SelectDivEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_SelectDiv);
            overview_Zen16UC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);

            #region Inputs
            inputsUC.EnableApply += new EventHandler(Gen_EnableApply);
            inputsUC.ToggleComms += new EventHandler<Define.Utilities.EventArgs<bool>>(ToggleComms);
            inputsUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            inputsUC.SelectDivEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_SelectDiv);
            // Inputs is the only page here that can also switch browser pages and update wiring,
            // images and element text through the TabGen_ handlers.
            inputsUC.GoToPageScrollToDivAndSelectEvent += new EventHandler<Define.Utilities.EventArgs<string, string>>(TabGen_GoToPageScrollToDivAndSelect);
            inputsUC.BrowserUpdateWiringEvent += new EventHandler<Define.Utilities.EventArgs<string, string>>(TabGen_BrowserUpdateWiring);
            inputsUC.BrowserUpdateImageEvent += new EventHandler<Define.Utilities.EventArgs<string, string>>(TabGen_BrowserUpdateImage);
            inputsUC.BrowserSetIDsTextContentEvent += new EventHandler<Define.Utilities.EventArgs<string, string>>(TabGen_BrowserSetIDsTextContent);
            inputsUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            #endregion Inputs
            #region Outputs
            managePlugins.EnableApply += new EventHandler(Gen_EnableApply);
            // Besides the standard events, the plugin manager raises WriteCustom, handled by
            // managePlugins_WriteCustom.
            managePlugins.WriteCustom += new EventHandler(managePlugins_WriteCustom);
            managePlugins.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            managePlugins.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            managePlugins.SelectDivEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_SelectDiv);
            // The outputs page wires only EnableApply.
            outputUC.EnableApply += new EventHandler(Gen_EnableApply);
            #endregion Outputs

            #region Zen 16n Sensor
            digitalInputsUC.EnableApply += new EventHandler(Gen_EnableApply);
            digitalInputsUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            digitalInputsUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);

            // These sensor pages all register the same three events: apply, div visibility and
            // scroll.
            digital_IOUC.EnableApply += new EventHandler(Gen_EnableApply);
            digital_IOUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            digital_IOUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            totalizersUC.EnableApply += new EventHandler(Gen_EnableApply);
            totalizersUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            totalizersUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            temperatureControlUC.EnableApply += new EventHandler(Gen_EnableApply);
            temperatureControlUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            temperatureControlUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            retransmissionUC.EnableApply += new EventHandler(Gen_EnableApply);
            retransmissionUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            retransmissionUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            relaysUC.EnableApply += new EventHandler(Gen_EnableApply);
            relaysUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            relaysUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            #endregion Zen 16n Sensor

            #region Advanced Mode
            advancedToolBoxUC.EnableApply += new EventHandler(Gen_EnableApply);
            // The advanced toolbox sends comms toggles to its own handler, not the shared
            // ToggleComms used by the other pages.
            advancedToolBoxUC.ToggleComms += new EventHandler<Define.Utilities.EventArgs<bool>>(AdvancedUC_ToolBox_ToggleComms);
            #endregion Advanced Mode
            #region Overview, Zigbee
            // The Zigbee overview also enables Apply through its own handler, not Gen_EnableApply.
            overview_ZigbeeUC.EnableApply += new EventHandler(Overview_Zigbee_EnableApply);
            #endregion
            #endregion Zen16

            #region Zen_ABB_MPS
            auxiliaryUC.EnableApply += new EventHandler(Gen_EnableApply);
            auxiliaryUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            auxiliaryUC.SelectDivEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_SelectDiv);
            auxiliaryUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            #endregion Zen_ABB_MPS

            #region Sensors
            sensorsUC.EnableApply += new EventHandler(Gen_EnableApply);
            sensorsUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            sensorsUC.SelectDivEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_SelectDiv);
            sensorsUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);

            sensorSetupUC.EnableApply += new EventHandler(Gen_EnableApply);
            sensorSetupUC.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(TabGen_ToggleDivVis);
            sensorSetupUC.ScrollToDivEvent += new EventHandler<Define.Utilities.EventArgs<string>>(TabGen_ScrollToDiv);
            #endregion Sensors

            #region Modem, Wi-Fi
            // The top nav's tab clicks choose which of the five modem and Wi-Fi pages is shown;
            // each page reports changes through Gen_EnableApply.
            modemWiFi_TopNavUC.Tab_Click += modemWiFi_TopNavUC_Tab_Click;
            modemWifi_Remote_UC.EnableApply += new EventHandler(Gen_EnableApply);
            modemWifi_ContactsUC.EnableApply += new EventHandler(Gen_EnableApply);
            modemWifi_AlarmsUC.EnableApply += new EventHandler(Gen_EnableApply);
            modemWifi_DataLogUC.EnableApply += new EventHandler(Gen_EnableApply);
            modemWifi_ServerUpdatesUC.EnableApply += new EventHandler(Gen_EnableApply);
            #endregion Modem, Wi-Fi

            #region Data Viewer            
            // These data viewer events are subscribed through the DataViewerUC name rather than
            // the dataViewerUC field. They cover source and state changes, progress, forced
            // disconnects, canceled downloads, and returns to the connect or previous tab.
            DataViewerUC.SourceChanged += UpdateStatusIconToMatchDVSource;
            DataViewerUC.StateChanged += DataViewerUC_StateChanged;
            DataViewerUC.ProgressChanged += DataViewerUC_ProgressChanged;
            DataViewerUC.Disconnect += ForceDisconnect;
            DataViewerUC.TabChangeHasCanceledDownload += DataViewerUC_TabChangeHasCanceledDownload;
            DataViewerUC.ReturnToConnectTab += DisconnectAndReturnToConnectTab;
            DataViewerUC.ReturnToPreviousTab += DataViewerUC_ReturnToPreviousTab;
            DataViewerUC.ReloadDVOnline += DataViewerUC_ReloadDVOnline;
            #endregion DataViewer

            #region Error Views
            // The auto-connect failure view offers retry, repair and alternate-source actions,
            // each with its own handler.
            autoConnectFailed.RetryClicked += autoConnectFailed_RetryClicked;
            autoConnectFailed.RepairClicked += autoConnectFailed_RepairClicked;
            autoConnectFailed.AltSourceClicked += autoConnectFailed_AltSourceClicked;
            #endregion Error Views

            if (Solnonix.isViewMode)
            {
                // In view mode the data viewer content panel is set up right away. This must come
                // last, after all handlers are registered and the panels are sized.
                SetupContentPanel_DataViewer(true);
            }
            #endregion Event Handler Registration

            // Reaching this log line means every constructor stage finished.
            Define.Logging.LogToFile("     Constructor completed - MainUC");
        }
        #endregion

        #region Private Variables

        /// <summary>
        /// The 500-millisecond interval and the last-update time, set when MainUC is created, are
        /// used by the simulated signal-strength updates.
        /// </summary>
        TimeSpan signalStrengthUpdateInterval = new TimeSpan(0, 0, 0, 0, 500);
        DateTime dtLastSimSignalUpdate = DateTime.Now;
        /// <summary>
        /// Direction flag for the simulated signal value; it starts out incrementing.
        /// </summary>
        bool signalIsIncrementing = true;
        /// <summary>
        /// Starts at 0.
        /// </summary>
        byte dnsState = 0;
        
        #endregion Private Variables        

        IContainer components = null;
    }
}
