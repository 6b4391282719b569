/*
 * Draws the row of tab headers above the Modbus configuration pages and loads the page for the
 * current tab. The constructor parents every header panel to this control and routes its clicks to
 * tab_Click, which only raises Tab_Click with that header's tab type. SetupModbusTabs uses the
 * device's macro flags and the modes of ports 2 and 3 to decide which headers are visible, then
 * calls SelectTab. SelectTab lays the visible headers out left to right and calls LoadUI on the
 * matching page of the MainUC two parents up. currTab is the state shared between these calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Define.Utilities;
using WorkBench.DataClasses;
using WorkBench.UI;

namespace WorkBench.UserControls.Configurator
{
    public class GenericModbus_TopNavUC : UserControl
    {
        /// <summary>
        /// Raised with the clicked header's tab type; nothing in this control changes currTab in
        /// response, so the listener decides what happens next.
        /// </summary>
        public event EventHandler<EventArgs<GenericModbusTopTab>> Tab_Click;

        /// <summary>
        /// The tab whose page SelectTab loads; it survives SetupModbusTabs calls made with reload
        /// true.
        /// </summary>
        public GenericModbusTopTab currTab = GenericModbusTopTab.CONFIG;

        private const string stImageTab_SerialPort = "Ports";
        private const string stImageTab_TCPPort = "tcp";

        private const string stImgMain_Configuration = "ModbusRead";
        private const string stImgMain_Sensor = "ScanSensor";

        /// <summary>
        /// Every header in a fixed order; SetupModbusTabs sums the widths of the visible ones in
        /// this order.
        /// </summary>
        private CollapsableTabHeader[] arrAllTabs;
        /// <summary>
        /// The headers to show, in left-to-right layout order; rebuilt by SetupModbusTabs and read
        /// by SelectTab.
        /// </summary>
        private List<CollapsableTabHeader> listVisibleTabs = new List<CollapsableTabHeader>();

        private CollapsableTabHeader CONFIG = new CollapsableTabHeader(GenericModbusTopTab.CONFIG, stImageTab_SerialPort, "Ports");
        private CollapsableTabHeader CONFIG_TCP = new CollapsableTabHeader(GenericModbusTopTab.TCP, stImageTab_TCPPort, "Modbus TCP");
        private CollapsableTabHeader MESSAGE = new CollapsableTabHeader(GenericModbusTopTab.MESSAGE, stImgMain_Configuration, "ModbusRead");
        private CollapsableTabHeader SENSOR = new CollapsableTabHeader(GenericModbusTopTab.SENSOR, stImgMain_Sensor, "SensorScan");

        /// <summary>
        /// Set when the visible headers at full width would not fit in this control, so that
        /// SelectTab draws the unselected ones collapsed.
        /// </summary>
        private bool collapseWhenUnselected = false;

        /// <summary>
        /// The left offset of the first header and the gap between headers, in pixels, used both
        /// for the fit test and for layout.
        /// </summary>
        private int firstTabXPos = 42;
        private int interTabMargin = 7;

        private System.ComponentModel.IContainer components = null;

        public GenericModbus_TopNavUC()
        {
            InitializeComponent();

            arrAllTabs = new CollapsableTabHeader[]
            {
                CONFIG,
                CONFIG_TCP,
                MESSAGE,
                SENSOR
            };

            // ------------------------------------------------------------------ TOOL TIPS
            ToolTip tt = new ToolTip();
            tt.ShowAlways = true;
            // -------------------

            foreach (CollapsableTabHeader cth in arrAllTabs)
            {
                // Visibility and position of each panel are set later, by SetupModbusTabs and
                // SelectTab.
                cth.pnl.Parent = this;
                cth.Click += new EventHandler(tab_Click);

                // ------------------------------------------------------------------ TOOL TIPS
                tt.SetToolTip(cth.pnl, cth.toolTip);
                // -------------------
            }
        }

        public void SetupModbusTabs(bool reload = true)
        {
            Port port2 = Solnonix.device.GetPortUsingNum(2);
            Port port3 = Solnonix.device.GetPortUsingNum(3);

            // With reload true the current tab is kept; with false it goes back to CONFIG.
            currTab = (reload ? currTab : GenericModbusTopTab.CONFIG);

            listVisibleTabs.Clear();

            // CONFIG is always visible; the other headers depend on the device macro and on which
            // ports run as Modbus RTU master.
            listVisibleTabs.Add(CONFIG);

            if (Solnonix.device.isCustomMacroGenericModbus)
            {
                // MESSAGE needs either port 2 or port 3 as RTU master, while SENSOR below needs
                // port 2 specifically.
                if (port2.mode == Port.Mode.MB_RTU_MASTER || port3.mode == Port.Mode.MB_RTU_MASTER)
                    listVisibleTabs.Add(MESSAGE);
            }
            if (Solnonix.device.isCustomMacroIAQSensor && port2.mode == Port.Mode.MB_RTU_MASTER)
            {
                listVisibleTabs.Add(SENSOR);
            }

            int xPos = this.firstTabXPos;

            foreach (CollapsableTabHeader cth in this.arrAllTabs)
            {
                bool isShown = false;

                foreach( CollapsableTabHeader cthVisible in listVisibleTabs )
                {
                    try
                    {
                        // Headers are compared by panel reference, so a header counts as visible
                        // only if that same object is in the list.
                        if (cth.pnl == cthVisible.pnl)
                        {
                            isShown = true;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                    } //Who cares
                }

                cth.pnl.Visible = isShown;

                // Hidden headers add no width. Example at this control's designer width of 519
                // with three visible headers: at 150 pixels each the total is 42 + 3 × 157 = 513,
                // which fits. At 152 it is exactly 519, still not greater. At 153 it is 522, so
                // the headers collapse.
                xPos += (isShown ? cth.GetExpandedImgWidth() + this.interTabMargin : 0);
            }

            this.collapseWhenUnselected = (xPos > this.Width);

            SelectTab(this.currTab);
        }

        private void tab_Click(object sender, EventArgs e)
        {
            CollapsableTabHeader thSelected = (CollapsableTabHeader)sender;

            if (Tab_Click != null)
                Tab_Click(this, new EventArgs<GenericModbusTopTab>(thSelected.tabType_MB));
        }

        public void SelectTab(GenericModbusTopTab selectedTab)
        {
            // The cast assumes this control sits two levels inside a MainUC and throws otherwise.
            MainUC mainUC = (MainUC)(this.Parent.Parent);
            ToolTip tt = new ToolTip();

            int xPos = firstTabXPos;
            foreach (CollapsableTabHeader cth in this.listVisibleTabs)
            {
                // SetupImg must run first, because the panel width it leaves (full or collapsed)
                // sets where the next header goes.
                cth.SetupImg(selectedTab == cth.tabType_MB, this.collapseWhenUnselected);

                // Headers are aligned to the bottom edge of this control.
                cth.pnl.Location = new Point(xPos, this.Height - cth.pnl.Height);
                xPos += cth.pnl.Width + this.interTabMargin;
            }
            Helper.InvalidateAndRefreshControl(this);

            string args = "";
            // The page is chosen by currTab.
            switch (currTab)
            {
                case GenericModbusTopTab.CONFIG:
                    // isLoading is true while LoadUI runs and stays true afterwards only when
                    // LoadUI returns false.
                    mainUC.genMbConfigPortsUC.isLoading = true;
                    mainUC.genMbConfigPortsUC.isLoading = (mainUC.genMbConfigPortsUC.LoadUI(ref args) == false);
                    break;
                case GenericModbusTopTab.TCP:
                    mainUC.genMbConfigTCPUC.isLoading = true;
                    mainUC.genMbConfigTCPUC.isLoading = (mainUC.genMbConfigTCPUC.LoadUI(ref args) == false);
                    break;
                case GenericModbusTopTab.MESSAGE:
                    mainUC.genMbMessagesUC.isLoading = true;
                    mainUC.genMbMessagesUC.isLoading = (mainUC.genMbMessagesUC.LoadUI(ref args) == false);
                    break;
                case GenericModbusTopTab.SENSOR:
                    mainUC.sensorSetupUC.isLoading = true;
                    mainUC.sensorSetupUC.isLoading = (mainUC.sensorSetupUC.LoadUI(ref args) == false);
                    break;
                default:
                    break;
            }

            this.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GenericModbus_TopNavUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GenericModbus_TopNavUC";
            this.Size = new System.Drawing.Size(519, 70);
            this.ResumeLayout(false);
        }
    }
}
