/*
 * Declares part of the main WorkBench user control: fields for its child configuration controls,
 * layout panels, labels and timers, plus Win32 imports for loading fonts from memory and for
 * switching window redraw on and off. Static events let outside code react to close, drag and
 * maximize requests, and a tab property remembers which tab was selected before the current one.
 * Drawing is suspended and resumed in pairs, with a flag recording which state is active.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WorkBench.UI.Configurator.Ethernet;
using WorkBench.UI.Configurator.ModemWiFi;
using WorkBench.UserControls.Configurator;
using WorkBench.UserControls.Configurator.DataViewer;
using Timer = System.Windows.Forms.Timer;

namespace WorkBench.UserControls
{
    /// <summary>Implements the main display, input and communications functionality of the WorkBench configuration tool.</summary>
    public partial class MainUC : UserControl
    {
        /// <summary>
        /// The import below registers a font held in memory with GDI and reports how many fonts
        /// were added through pcFonts.
        /// </summary>
        private FontFamily ffDigi;
        private FontFamily ffDefine;
        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

        private UpdatesNotifier upCheck;

        private PortsUC portsUC;
        private SetpointsUC setpointsUC;
        private LoggingUC loggingUC;
        public GenModbus_ConfigPortsUC genMbConfigPortsUC;
        public GenModbus_ConfigTCPUC genMbConfigTCPUC;
        public GenModbus_MessagesUC genMbMessagesUC;
        private WiFi_SetupUC wifiSetupUC;
        private Modem_SetupUC modemSetupUC;
        private Ethernet_SetupUC ethernetUC;
        private XPortPro_SetupUC xportProSetupUC;
        private TransferringDataUC transfDataUC;

        private Panel pnlHeader;
        private Panel pnlLogo;
        private Timer timerPoll;
        private Panel pnlApplyFooter;
        private Panel pnlApply;
        private Label lblUnappliedChanges;
        private Panel pnlTabsSideBar;
        private Panel pnlBrowserTopShadow;
        private Panel pnlHeaderControls;
        private Label lblConnectionInfo;
        public Panel pnlContent;
        private Panel pnlToolBoxNav;
        private Panel pnlContentSideBar;
        private Timer timerUpdates;
        private Panel pnlSwitch;
        private Panel pnlApplyBarSideBar;
        private Panel pnlConnStatus;
        private Panel pnlZenNavSidebar;
        private Panel pnlDisconnect;
        public Panel pnlZen16nav;
        private Panel pnlBrowserContainer;
        private Timer timerAutoConnect;
        private Label lblResult;
        private Label lblRawVal;
        private Panel pnlConfigureMode;
        private Panel pnlViewMode;
        private Panel pnlOfflineDataSource;
        private Label lblOfflineDataSource;
        private Label lblVersion;
        /// <summary>
        /// Read once when the control is created, so attaching a debugger later does not change it.
        /// </summary>
        private readonly bool isDebug = System.Diagnostics.Debugger.IsAttached;
        private DateTime debugTimer;

        /// <summary>
        /// Win32 message that, when sent with wParam false, stops a window from repainting until it
        /// is sent again with true.
        /// </summary>
        private const int WM_SETREDRAW = 11;

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        // Close this UserCtrl
        public static event EventHandler ThisClose;
        /// <summary>
        /// These events are static, so every handler is shared by all instances and stays
        /// referenced until it is removed.
        /// </summary>
        public static event EventHandler ClickDrag;
        // Clicked the WorkBench maximize button
        public static event EventHandler ToggleMaximize;

        #region Image Definitions

        // Connection Status Images
        private const string imgStatusConnected = "status_Connected.png";
        /// <summary>
        /// Status image file names, one for each connection state the header can show.
        /// </summary>
        private const string imgStatusConnectedDB = "status_Connected_DB.png";
        private const string imgStatusConnectedSim = "status_Connected_Sim.png";
        private const string imgStatusConnectedDBSim = "status_Connected_DB_Sim.png";
        private const string imgStatusDisconnected = "status_Disconnected.png";
        private const string imgStatusError = "status_Error.png";

        #endregion

        #region Tab Currently and Recently Selected

        /// <summary>
        /// Setting this always shifts the old value into prevTab, even when the same tab is set
        /// again; setting A and then B leaves prevTab as A, but setting B twice leaves prevTab as
        /// B.
        /// </summary>
        public Tab currTab
        {
            get
            {
                return _currTab;
            }
            set
            {
                prevTab = _currTab;  // save the tab we are leaving before changing
                _currTab = value;
            }
        }

        #endregion Tab Currently and Recently Selected

        #region Suspend/Resume Painting

        /// <summary>
        /// Must be paired with ResumeDrawing on the same control, or the control stays frozen on
        /// screen.
        /// </summary>
        private void SuspendDrawing(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
            drawingSuspended = true;
        }

        private void ResumeDrawing(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
            // Changes made while redraw was off were never painted, so a full refresh is forced
            // once it is turned back on.
            parent.Refresh();
            drawingSuspended = false;
        }
        #endregion
    }
}
