using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Define.Utilities;
using WorkBench.DataClasses.Configurator;
using WorkBench.DataClasses;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public partial class ModemWiFi_TopNavUC : UserControl
    {
        #region VARIABLES

        //all images for the expanded tab (image region between TabHeaderBtn and TabHeaderRegion are for cluding and move over tab)
        const string stImgMain_Modem = "Modem";
        const string stImgMain_WiFi = "WiFi";
        const string stImgMain_XPortPro = "Ethernet";

        const string stImgRemoteAccess = "RemoteAccess";
        const string stImgContacts = "Contacts";
        const string stImgAlerts = "Alerts";
        const string stImgDataLog = "DataLog";
        const string stImgServer = "ServerUpdate";

        public event EventHandler<EventArgs<ModemWiFiXPortTab>> Tab_Click;  //notify user that a button has been pressed/changed

        CollapsableTabHeader[] arrAllTabs;              //all Tab objects

        public ModemWiFiXPortTab currTab = ModemWiFiXPortTab.NONE;          //Id of currently expanded tab (if none selected, NONE)
        List<CollapsableTabHeader> listVisibleTabs = new List<CollapsableTabHeader>();   //list of visible tabs

        CollapsableTabHeader tabModem = new CollapsableTabHeader(ModemWiFiXPortTab.MODEM, stImgMain_Modem, "Modem");
        CollapsableTabHeader tabWiFi = new CollapsableTabHeader(ModemWiFiXPortTab.WIFI, stImgMain_WiFi, "WiFi");
        CollapsableTabHeader tabXPortPro = new CollapsableTabHeader(ModemWiFiXPortTab.XPORT_PRO, stImgMain_XPortPro, "Ethernet");

        CollapsableTabHeader tabRemoteAccess = new CollapsableTabHeader(ModemWiFiXPortTab.REMOTE_ACCESS, stImgRemoteAccess, "Remote Access");
        CollapsableTabHeader tabContacts = new CollapsableTabHeader(ModemWiFiXPortTab.CONTACTS, stImgContacts, "Contacts");
        CollapsableTabHeader tabAlerts = new CollapsableTabHeader(ModemWiFiXPortTab.ALARMS, stImgAlerts, "Alerts");
        CollapsableTabHeader tabDataLog = new CollapsableTabHeader(ModemWiFiXPortTab.DATALOG, stImgDataLog, "Data Log");
        CollapsableTabHeader tabServer = new CollapsableTabHeader(ModemWiFiXPortTab.SERVER_UPDATE, stImgServer, "Server Update");

        bool collapseWhenUnselected = false;  //if there are too many visible buttons, then buttons must be reduced to max height/will NOT have text

        int firstTabXPos = 20;   //x-pos of first visible tab from left-side of control panel
        int interTabMargin = 7;  //margin between different tabs when expanded

        #endregion

        #region CONSTRUCTOR / DESTRUCTOR / DISPOSE

        /// <summary>
        /// Controls the appearance and location of all tabs at the top of the Configurator for Modem/WiFi devices.
        /// </summary>
        public ModemWiFi_TopNavUC()
        {
            InitializeComponent();

            arrAllTabs = new CollapsableTabHeader[] 
            {
                tabModem, tabWiFi, tabXPortPro,

                tabRemoteAccess, tabContacts, tabAlerts, tabDataLog, tabServer
            };

            ToolTip toolTip = new ToolTip();
            toolTip.ShowAlways = true;
            foreach (CollapsableTabHeader tab in arrAllTabs)
            {
                tab.pnl.Parent = this;
                tab.Click += tab_Click;

                toolTip.SetToolTip(tab.pnl, tab.toolTip);
            }
        }

        #endregion

        #region EVENTS

        //user has selected an object
        private void tab_Click(object sender, EventArgs e)
        {
            CollapsableTabHeader tab = (CollapsableTabHeader)sender;
            if (Tab_Click != null) Tab_Click(this, new EventArgs<ModemWiFiXPortTab>(tab.tabType));
        }

        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Reads in Config data to make visible and setup tabs appropriately.
        /// </summary>
        /// <param name="configData"></param>
        public void SetupTabsForApp(Device configData)
        {
            BaseMacro macro = configData.baseMacro;
            BaseMacroSubGroup subGroup = configData.baseMacroSubGroup;
            ModemWiFiApp app = ModemWiFiApp.NONE;
            CustomApp_ModemWiFi customApp = new CustomApp_ModemWiFi();
            CollapsableTabHeader tab = null;

            //determine tab
            currTab = ModemWiFiXPortTab.NONE;
            if (macro == BaseMacro.MODEM)
            {
                currTab = ModemWiFiXPortTab.MODEM;
                app = configData.modemData.app.value;
                customApp = configData.modemData.customApp;

                tab = tabModem;
            }

            else if (macro == BaseMacro.WIFI)
            {
                currTab = ModemWiFiXPortTab.WIFI;
                app = configData.wifiData.app.value;
                customApp = configData.wifiData.customApp;

                tab = tabWiFi;
            }

            else if (Solnonix.device.hasXPortPro)
            {
                currTab = ModemWiFiXPortTab.XPORT_PRO;
                app = configData.xppData.app.value;
                customApp = configData.xppData.customApp;

                tab = tabXPortPro;
            }

            //clear all visible tables and add new lists
            listVisibleTabs.Clear();
            if (tab != null) listVisibleTabs.Add(tab);      
            bool custom = (app == ModemWiFiApp.CUSTOM);
            if (app == ModemWiFiApp.REMOTE_ACCESS || (custom && customApp.remoteAccess)) listVisibleTabs.Add(tabRemoteAccess);
            if (app == ModemWiFiApp.SMS_ALERTS || app == ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG || (custom && (customApp.sms || customApp.email))) listVisibleTabs.AddRange(new CollapsableTabHeader[] { tabContacts, tabAlerts });
            if (app == ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG || (custom && customApp.dataLog)) listVisibleTabs.Add(tabDataLog);
            if (app == ModemWiFiApp.SERVER_UPDATES || (custom && customApp.serverUpdates)) listVisibleTabs.Add(tabServer);

            //now any tabs no on the visible tabs list are hidden
            int endTabXPos = firstTabXPos;
            foreach (CollapsableTabHeader allTab in arrAllTabs)
            {
                bool tabShouldBeVisible = false;
                foreach (CollapsableTabHeader visibleTab in listVisibleTabs)
                {
                    try
                    {
                        if (allTab.pnl == visibleTab.pnl)
                        {
                            tabShouldBeVisible = true;
                            break;
                        }
                    }
                    catch (Exception) {}
                }

                allTab.pnl.Visible = tabShouldBeVisible;
                if (tabShouldBeVisible) endTabXPos += allTab.GetExpandedImgWidth() + interTabMargin;
            }

            if (endTabXPos > this.Width) collapseWhenUnselected = true;
            else collapseWhenUnselected = false;

            //select appropriate tab
            SelectTab(currTab);
        }

        /// <summary>
        /// Opens/closes appropriate tab based on the tab selected.
        /// </summary>
        /// <param name="selectedTab"></param>
        public void SelectTab(ModemWiFiXPortTab selectedTab)
        {
            ToolTip toolTip = new ToolTip();
            int nextTabXpos = firstTabXPos;
            foreach (CollapsableTabHeader tab in listVisibleTabs)
            {
                tab.SetupImg(selectedTab == tab.tabType, collapseWhenUnselected);
                tab.pnl.Location = new System.Drawing.Point(nextTabXpos, this.Height-tab.pnl.Height);

                nextTabXpos += tab.pnl.Width + interTabMargin;
            }
            Helper.InvalidateAndRefreshControl(this);
            currTab = selectedTab;
        }

        #endregion
    }
}
