/*
 * Hosts three connection panels (programming port, serial RTU, TCP) under a strip of drawn tabs,
 * and shows only the panel for the selected connection type. On construction it restores the last
 * saved settings into the panels and into TcpRtuWrap, then selects the saved tab. SelectTab
 * redraws the strip, records each tab's click rectangle in tabBoundaries, swaps the visible panel
 * and resizes the control around it. AssignSettings copies the active panel's values into
 * TcpRtuWrap, and SaveConSett then persists all three panels' values, doing nothing until
 * construction has finished.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Define;
using WorkBench.Comm;
using WorkBench.ComClasses;
using WorkBench.UI.Configurator;
using WorkBench.UI.Connection;
using WorkBench.DataClasses;
using WorkBench.Tools;
using WorkBench.UI.ColorTheme;
using Define.ModbusMaster;
using Define.Utilities;

namespace WorkBench.UI.UserControls_Gen {
    public partial class Connect_WorkBenchUC : BaseTabClassUC {

        #region EVENTS AND DELEGATES

        /// <summary>
        /// Raised after any running TCP scan has been cancelled; this control does not open the
        /// connection itself.
        /// </summary>
        public event EventHandler ConnectClicked;

        /// <summary>
        /// Raised at the end of every SelectTab, including the one made while restoring settings in
        /// the constructor.
        /// </summary>
        public event EventHandler TabChanged;

        #endregion

        #region VARIABLES

        public bool isRepair = false;

        /// <summary>
        /// Whenever changing to a new tab, the station ID, etc will be changed and need to be saved, so wait until we receive ack for initial settings
        /// </summary>
        private bool hasLoaded = false;

        /// <summary>
        /// Holds the tab background plus one image per tab; because automatic redraw is off,
        /// SelectTab calls Redraw once after all images are added.
        /// </summary>
        private CustomPictureBoxUC custPB_TopNavTabs = new CustomPictureBoxUC();

        /// <summary>
        /// Stays NONE until the constructor selects the saved tab; only SelectTab changes it.
        /// </summary>
        private ConType _selectedConType = ConType.NONE;
        public ConType selectedConType {
            get { return _selectedConType; }
        }

        /// <summary>
        /// Each entry is { ConType, minX, maxX, minY, maxY } in strip coordinates, written by
        /// AddTabAndClickBoundaries and read by the click handler.
        /// </summary>
        private List<Object[]> tabBoundaries = new List<Object[]>();

        // used in helpDocs to jump to the selected title
        private readonly String id_prog = "progport";
        private readonly String id_rtu = "rtu";
        private readonly String id_tcp = "tcp";

        /// <summary>
        /// Fixed order prog, rtu, tcp; AddContentPanel makes exactly one of them visible.
        /// </summary>
        private ContentUC[] allContentUCs;
        private Connect_Prog prog = new Connect_Prog();
        private Connect_RTU rtu = new Connect_RTU();
        private Connect_TCP tcp = new Connect_TCP();

        #endregion

        #region LOAD AND INIT

        /// <summary>
        /// The panels must be parented and subscribed before AssignConSettFromDB, because it fills
        /// their controls and calls SelectTab, which positions them.
        /// </summary>
        public Connect_WorkBenchUC() {
            InitializeComponent();

            Logging.LogToFile("     Initialized Components - Connect_WorkBenchUC");

            tabImage = "tab_Connect.png";

            custPB_TopNavTabs.AutomaticRedraw = false;
            custPB_TopNavTabs.Parent = this;
            custPB_TopNavTabs.Location = new Point(0, 0);
            custPB_TopNavTabs.MouseClick += custPB_TopNavTabs_MouseClick;

            allContentUCs = new ContentUC[] { prog, rtu, tcp };
            for (int i = 0; i < allContentUCs.Length; i++) {
                ContentUC c = allContentUCs[i];
                c.Parent = this;
                c.Visible = false;

                c.ToggleDivVisEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(uc_ToggleDivVisEvent);
                c.SelectDivEvent += new EventHandler<Define.Utilities.EventArgs<string, bool>>(uc_SelectDivEvent);
            }

            // Only the TCP panel is watched for size changes; the handler relayouts just while TCP
            // is the selected tab.
            tcp.SizeChanged += new EventHandler(tcp_SizeChanged);
            prog.cmbCOM.DropDown += new EventHandler(cmbCOM_Prog_DropDown);
            rtu.cmbCOM.DropDown += new EventHandler(cmbCOM_RTU_DropDown);

            // Runs while hasLoaded is still false, so a SaveConSett triggered by the TabChanged it
            // raises returns without writing.
            AssignConSettFromDB();

            Logging.LogToFile("     Constructor complete - Connect_WorkBenchUC");

            hasLoaded = true;
        }

        // Forwards events from the content UCs to the CollapsibleHelp UC
        private void uc_ToggleDivVisEvent(object sender, Define.Utilities.EventArgs<string, bool> e) {
            ToggleDivVis(e.value1, e.value2);
        }
        /// <summary>
        /// A panel's request scrolls the help only when its flag is true.
        /// </summary>
        private void uc_SelectDivEvent(object sender, Define.Utilities.EventArgs<string, bool> e) {
            if (e.value2) {
                ScrollToDivAndSelect(e.value1);
            }
        }

        /// <summary>
        /// Hit-tests the click against the stored tab rectangles, bounds inclusive, and takes the
        /// first match; clicks between tabs give NONE.
        /// </summary>
        private void custPB_TopNavTabs_MouseClick(object sender, MouseEventArgs e) {
            ConType clickedTab = ConType.NONE;
            for (int i = 0; i < tabBoundaries.Count; i++) {
                int minX = (int)tabBoundaries[i][1];
                int maxX = (int)tabBoundaries[i][2];
                int minY = (int)tabBoundaries[i][3];
                int maxY = (int)tabBoundaries[i][4];
                if (e.X >= minX && e.X <= maxX && e.Y >= minY && e.Y <= maxY) {
                    clickedTab = (ConType)tabBoundaries[i][0];
                    break;
                }
            }

            if (clickedTab == ConType.NONE) return;

            // Clicking the tab that is already selected does not rebuild anything; it only scrolls
            // the help back to that tab's title.
            if (_selectedConType != clickedTab) SelectTab(clickedTab);
            else                                SelectHelpTitle();
        }

        /// <summary>
        /// Only ProgPort, RTU and TCP360 update TcpRtuWrap.conType; any other value leaves it as it
        /// was, though the strip is still redrawn.
        /// </summary>
        private void SelectTab(ConType selectedTab) {
            _selectedConType = selectedTab;
            switch (_selectedConType) {
                case ConType.ProgPort:
                    TcpRtuWrap.conType = ConType.ProgPort;
                    break;
                case ConType.RTU:
                    TcpRtuWrap.conType = ConType.RTU;
                    break;
                case ConType.TCP360:
                    TcpRtuWrap.conType = ConType.TCP360;
                    break;
            }

            // Both the images and the click rectangles are rebuilt from scratch, so entries from
            // the previous selection cannot remain or pile up.
            custPB_TopNavTabs.ClearImages();
            tabBoundaries.Clear();

            // The strip takes the size of the background image, which sets the height that tabs
            // are bottom-aligned to.
            Image tabs = Image.FromFile(Solnonix.filePath_WorkBench + "bg_Connect_Tabs.png");
            custPB_TopNavTabs.Size = tabs.Size;
            custPB_TopNavTabs.AddImage(new Bitmap(tabs), 0, 0, tabs.Width, tabs.Height, 0);
            tabs.Dispose();

            int nextTabLocX = 10;
            // Draws ConType values 0, 1 and 2 in order, marking as selected the one whose integer
            // value equals the selected tab.
            for (int i = 0; i < 3; i++) {
                bool tabIsSelected = (i == (int)selectedTab);
                AddTabAndClickBoundaries((ConType)i, tabIsSelected, ref nextTabLocX);
            }

            custPB_TopNavTabs.Redraw();

            AddContentPanel(selectedTab);

            if (TabChanged != null) TabChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Appends one tab image at nextTabLocX and records its rectangle; a tab type without an
        /// image returns early and leaves nextTabLocX unchanged.
        /// </summary>
        private void AddTabAndClickBoundaries(ConType tab, bool isSelected, ref int nextTabLocX) {
            string imageName = "";
            switch (tab) {
                case ConType.ProgPort:
                    imageName = "subTab_Connect_ProgPort";
                    break;
                case ConType.RTU:
                    imageName = "subTab_Connect_RTU";
                    break;
                case ConType.TCP360:
                    imageName = "subTab_Connect_TCP_360";
                    break;
                case ConType.ZigBee:
                    imageName = "subTab_Connect_Modem";
                    break;
            }
            if (imageName == "") return;

            if (isSelected) imageName += "_Selected";
            imageName += ".png";

            Image newTabImage = Image.FromFile(Solnonix.filePath_WorkBench + imageName);

            int locX = nextTabLocX;
            // Bottom-aligns the tab: a 60-pixel strip and a 25-pixel tab give locY 35.
            int locY = custPB_TopNavTabs.Height - newTabImage.Height;
            custPB_TopNavTabs.AddImage(new Bitmap(newTabImage), locX, locY, newTabImage.Width, newTabImage.Height, 0);

            tabBoundaries.Add(new object[] { tab, locX, locX + newTabImage.Width, locY, locY + newTabImage.Height });

            // Advances past the tab plus a 10-pixel gap: starting at 10 with a 100-pixel tab, the
            // tab covers x 10 to 110 and the next one starts at 120.
            nextTabLocX += newTabImage.Width + 10;
            newTabImage.Dispose();
        }

        /// <summary>
        /// Shows the panel for the selected type directly under the tab strip; for a type without a
        /// panel it returns and leaves visibility and layout as they were.
        /// </summary>
        private void AddContentPanel(ConType selectedTab) {
            UserControl visibleTab = null;

            switch (selectedTab) {
                case ConType.ProgPort:
                    visibleTab = prog;
                    break;
                case ConType.RTU:
                    visibleTab = rtu;
                    break;
                case ConType.TCP360:
                    visibleTab = tcp;
                    break;
            }

            if (visibleTab == null) return;

            visibleTab.Location = new Point(0, custPB_TopNavTabs.Location.Y + custPB_TopNavTabs.Height);

            // Hides every other panel so only one is visible.
            for (int i = 0; i < allContentUCs.Length; i++) {
                allContentUCs[i].Visible = allContentUCs[i] == visibleTab;
            }

            PositionConnectBtnAndResizeUC(visibleTab);
        }

        private void PositionConnectBtnAndResizeUC(UserControl visibleTab) {
            // The Connect button sits 30 pixels below the bottom of the visible panel, and the
            // control's height is then sized to end just below the button.
            pnlConnect.Location = new Point(pnlConnect.Location.X, visibleTab.Location.Y + visibleTab.Height + 30);

            // Padding because the bottom of the panel is slightly transparent, and shows the dropdown below if the following is used. Adding 2 to the height seems to help that
            this.Size = new Size(this.Width, pnlConnect.Location.Y + pnlConnect.Height + 2);
        }

        /// <summary>
        /// Keeps the Connect button under the TCP panel when that panel changes height while it is
        /// shown.
        /// </summary>
        private void tcp_SizeChanged(object sender, EventArgs e) {
            if (_selectedConType == ConType.TCP360) {
                PositionConnectBtnAndResizeUC(tcp);
            }
        }

        /// <summary>
        /// Points the help view at the section for the current tab.
        /// </summary>
        public override void CustomizeHTML() {
            SelectHelpTitle();
        }

        /// <summary>
        /// Maps the selected type to its help id; with NONE nothing is scrolled.
        /// </summary>
        private void SelectHelpTitle() {
            if (_selectedConType == ConType.ProgPort) {
                ScrollToDivAndSelect(id_prog);
            } else if (_selectedConType == ConType.RTU) {
                ScrollToDivAndSelect(id_rtu);
            } else if (_selectedConType == ConType.TCP360) {
                ScrollToDivAndSelect(id_tcp);
            }
        }

        #endregion

        #region CONN SETTINGS

        /// <summary>
        /// Fills the three panels from the stored settings, selects the stored tab, then sets
        /// TcpRtuWrap's station ID, timeout and TCP target for that type; it always returns true.
        /// </summary>
        bool AssignConSettFromDB() {
            ConSettClass lastConSett = DBMethods.ReadConSett();
            ConnectionDetails lastTcpDevice = new ConnectionDetails();

            rtu.numStationId.Value = lastConSett.statID_RTU;

            // -1 means no stored baud rate, so TcpRtuWrap.baud keeps its current value.
            if (lastConSett.lastBaudRate != -1)
                TcpRtuWrap.baud = lastConSett.lastBaudRate;

            // The TCP device list is seeded with a single entry built from the stored address,
            // port and station ID, so selecting index 0 below always has an item.
            lastTcpDevice.Baud = TcpRtuWrap.baud;
            lastTcpDevice.Hostname = lastConSett.IP_TCP;
            lastTcpDevice.TcpPort = lastConSett.port_TCP;
            lastTcpDevice.slaveId = (byte)lastConSett.statID_TCP;
            lastTcpDevice.transport = ConnectionDetails.ModbusTransport.TCP;
            lastTcpDevice.Name = ""; // Nim3Device will get the name in NetworkDiscovery, since it is not stored on the PC
            lastTcpDevice.lastUpdated = DateTime.Now;
            tcp.listDevices.Items.Add(lastTcpDevice);
            tcp.numPort.Value = lastConSett.port_TCP;
            tcp.numTimeout.Value = lastConSett.timeout_TCP;
            tcp.listDevices.SelectedIndex = 0;

            List<ComPort> portsStripped = RTUfunctions.GetSerialPortsStrippedOfNonAlphanumerics();

            prog.cmbCOM.Items.Clear();
            rtu.cmbCOM.Items.Clear();

            // Every port goes into the RTU list, but only ports flagged isCP210x go into the
            // programming-port list.
            for (int i = 0; i < portsStripped.Count; i++) {
                string comString = portsStripped[i].portName;

                // Prog port num is assigned like device's names, The prog port num changes if a correct device is in a different USB port
                if (portsStripped[i].isCP210x) {
                    prog.cmbCOM.Items.Add(comString);
                    if (comString == lastConSett.comPort_Prog) {
                        // The programming-port list is filtered, so the index of the item just
                        // added is Count - 1 rather than i.
                        prog.cmbCOM.SelectedIndex = prog.cmbCOM.Items.Count - 1;
                    }
                }

                // Can RTU display any COM?
                rtu.cmbCOM.Items.Add(comString);
                if (comString == lastConSett.comPort_RTU) {
                    // Here i is a valid index because every port is added to the RTU list in loop
                    // order.
                    rtu.cmbCOM.SelectedIndex = i;
                }
            }
            // When the stored port is no longer present, the first listed port is selected
            // instead; an empty list keeps no selection.
            if (prog.cmbCOM.SelectedItem == null && prog.cmbCOM.Items.Count > 0) {
                prog.cmbCOM.SelectedIndex = 0;
            }
            if (rtu.cmbCOM.SelectedItem == null && rtu.cmbCOM.Items.Count > 0) {
                rtu.cmbCOM.SelectedIndex = 0;
            }

            // TcpRtuWrap.conType is set before SelectTab so that types SelectTab does not handle
            // still take the stored value.
            TcpRtuWrap.conType = lastConSett.conType;
            SelectTab(lastConSett.conType);

            // The programming port always uses station 1 and a 500 ms timeout; RTU reads its
            // station from the panel, and TCP uses the seeded device entry.
            if (TcpRtuWrap.conType == ConType.ProgPort) {
                TcpRtuWrap.stationID = TcpRtuWrap.defaultStationID = 1;
                TcpRtuWrap.timeout = 500;
            } else if (TcpRtuWrap.conType == ConType.RTU) {
                TcpRtuWrap.defaultStationID = TcpRtuWrap.stationID = (byte)rtu.numStationId.Value;
                TcpRtuWrap.timeout = 500;
            } else if (TcpRtuWrap.conType == ConType.TCP360) {
                TcpRtuWrap.defaultStationID = TcpRtuWrap.stationID = (byte)lastTcpDevice.slaveId;
                TcpRtuWrap.timeout = (int)tcp.numTimeout.Value;
                TcpRtuWrap.ipAdd = lastTcpDevice.Hostname;
                TcpRtuWrap.TCPport = lastTcpDevice.TcpPort;
            }

            return true;
        }

        /// <summary>
        /// Copies the selected panel's values into TcpRtuWrap; it returns false when the panel has
        /// no port or device selected, and true for any other selected type without changing
        /// anything.
        /// </summary>
        bool AssignSettings() {
            if (_selectedConType == ConType.ProgPort) {
                if (prog.cmbCOM.SelectedItem == null) return false;
                TcpRtuWrap.stationID = TcpRtuWrap.defaultStationID = 1;
                TcpRtuWrap.timeout = 500;
                TcpRtuWrap.comPort = prog.cmbCOM.SelectedItem.ToString();
            } else if (_selectedConType == ConType.RTU) {
                if (rtu.cmbCOM.SelectedItem == null) return false;
                TcpRtuWrap.defaultStationID = TcpRtuWrap.stationID = (byte)rtu.numStationId.Value;
                TcpRtuWrap.timeout = 500;
                TcpRtuWrap.comPort = rtu.cmbCOM.SelectedItem.ToString();
            } else if (_selectedConType == ConType.TCP360) {
                TcpRtuWrap.defaultStationID = TcpRtuWrap.stationID = (byte)tcp.numStationId.Value;
                TcpRtuWrap.timeout = (int)tcp.numTimeout.Value;
                if (tcp.listDevices.Text == "") return false; // no dropdown options, so there is no selected device
                TcpRtuWrap.ipAdd = tcp.selectedIP;
                TcpRtuWrap.TCPport = (int)tcp.numPort.Value;
            }
            return true;
        }

        /// <summary>
        /// Before construction has finished it reports success without writing. It then writes the
        /// values from all three panels, not just the selected one, so switching tabs keeps each
        /// panel's values.
        /// </summary>
        public bool SaveConSett() {
            if (!hasLoaded) return true;
            if (!AssignSettings()) return false;

            ConSettClass newConSett = new ConSettClass();
            // The selected type is also written back to TcpRtuWrap.conType at this point.
            newConSett.conType = TcpRtuWrap.conType = _selectedConType;
            newConSett.statID_Prog = 1;                                                     // Always 1
            // With no port selected, an empty string is stored, and on the next load it matches no
            // listed port.
            newConSett.comPort_Prog = prog.cmbCOM.SelectedItem == null ? "" : prog.cmbCOM.SelectedItem.ToString();
            newConSett.statID_RTU = (int)rtu.numStationId.Value;
            newConSett.comPort_RTU = rtu.cmbCOM.SelectedItem == null ? "" : rtu.cmbCOM.SelectedItem.ToString();
            newConSett.statID_TCP = (int)tcp.numStationId.Value;
            newConSett.timeout_TCP = (int)tcp.numTimeout.Value;
            newConSett.IP_TCP = tcp.selectedIP;
            newConSett.port_TCP = (int)tcp.numPort.Value;
            return DBMethods.SaveConSett(newConSett);
        }

        #endregion

        #region CONNECT CLICKED

        /// <summary>
        /// The scan is cancelled before subscribers are notified, so it is not still running while
        /// they connect.
        /// </summary>
        private void pnlConnect_Click(object sender, EventArgs e) {
            tcp.CancelScan();

            if (ConnectClicked != null) ConnectClicked(this, EventArgs.Empty);
        }

        #endregion

        // On the manual mode tab, when the automatic discovery button is clicked, need to be able to cancel the network discover at this point
        // Necessary since the closing of the modal text box will cancel it.
        public void CancelTCPScan() {
            tcp.CancelScan();
        }

        // When modules are connected with a pre-existing connection and are unplugged, they are still in the drop list
        // As a backup when the drop-down list is dropped, the actual COM ports are rechecked.
        // The difference here is that if they are unplugged they won't show up here
        private void cmbCOM_Prog_DropDown(object sender, EventArgs e) {
            Gen_DropDown(sender, true);
        }

        private void cmbCOM_RTU_DropDown(object sender, EventArgs e) {
            Gen_DropDown(sender, false);
        }

        /// <summary>
        /// Re-enumerates the ports each time the list opens and reselects the previous item by
        /// comparing names; if that port has gone, the list is left with no selection.
        /// </summary>
        private void Gen_DropDown(object sender, bool addSilabsOnly) {
            ComboBox cmbCOM = (ComboBox)sender;

            object orig_selection = cmbCOM.SelectedItem;
            cmbCOM.Items.Clear();

            List<ComPort> portsStripped = RTUfunctions.GetSerialPortsStrippedOfNonAlphanumerics();
            for (int i = 0; i < portsStripped.Count; i++) {
                if (addSilabsOnly && portsStripped[i].isCP210x == false) continue;

                string comString = portsStripped[i].portName;
                cmbCOM.Items.Add(comString);
                if (orig_selection != null && comString == orig_selection.ToString())
                    cmbCOM.SelectedIndex = cmbCOM.Items.Count - 1;
            }
        }

        /// <summary>
        /// Scrolls the help to the id carried in the event.
        /// </summary>
        private void ScrollToId(object sender, Define.Utilities.EventArgs<string> e) {
            ScrollToDivAndSelect(e.value);
        }
    }
}
