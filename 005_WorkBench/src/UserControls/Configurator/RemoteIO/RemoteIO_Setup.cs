/*
 * A settings tab that reads the remote I/O settings from Solnonix.device and shows them as an
 * application choice and a connection-type choice, with a diagram, a link-status picture and a
 * status line. LoadUI reads the data, builds Solnonix.deviceAlt from the device, and fills the
 * combo boxes. SaveUI writes preset register values and the chosen link into deviceAlt only, then
 * marks it altered. The shared field selectedLinkType is set by LoadConnectionType, and
 * UpdateLinkStatus compares it with the device's stored link type to choose the pictures and text.
 * LoadUI must run before ConfigureLink, because it creates the link-setup control that the dialog
 * shows.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Define.UICommon;
using Define.Utilities;
using Define;
using WorkBench.UserControls.Configurator.RemoteIO.ConfigureLink;
using WorkBench.HTML;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator.RemoteIO
{
    public partial class RemoteIO_Setup : BaseTabClassUC
    {
        /// <summary>
        /// Created again on every LoadUI and used by ConfigureLink and FormContainer_FormShown.
        /// </summary>
        private ConfigureLinkUC configureLink;
        private FormContainer formContainer;

        /// <summary>
        /// Connection type currently chosen on screen. It can differ from device.remIOData.linkType
        /// until SaveUI copies it into deviceAlt.
        /// </summary>
        private RemIO_LinkType selectedLinkType = RemIO_LinkType.RS485;

        /// <summary>
        /// Raised after the link dialog closes if the setup control reports badControlReconnection.
        /// </summary>
        public event System.EventHandler Disconnect;

        public RemoteIO_Setup()
        {
            
            InitializeComponent();
            // The six per-register combo boxes stay hidden but are still filled by LoadUI. Their
            // changes still pass through Gen_SelectedIndexChanged.
            pnlOldUI.Visible = false;
        }

        public override void CustomizeHTML()
        {
            MainUC mainWindow = (MainUC)this.Parent.Parent;

            selDiv = "";

        }

        public override bool LoadUI(ref string err)
        {
            // The cast expects this control's grandparent to be a MainUC.
            MainUC mainWindow = (MainUC)this.Parent.Parent;
            Device device = Solnonix.device;

            configureLink = new ConfigureLinkUC();

            // The full read happens only until hasBeenRead is set, but the link status is read on
            // every load. Either failed read makes LoadUI return false with err unchanged.
            if (!device.remIOData.hasBeenRead)
            {
                if (!device.remIOData.ReadAllData())
                    return false;
            }

            if (!device.remIOData.ReadRemoteIO_LinkStatus())
                return false;

            // Built after the reads, so it is made from freshly read values. SaveUI edits this
            // object, not device.
            Solnonix.deviceAlt = new Device(Solnonix.device, false, false);

            // Stored values are used directly as list positions, so localAux 1 selects "Remote
            // Inputs 1-16".
            cmbLocal_Aux.SelectedIndex = (int)device.remIOData.localAux.value;
            cmbLocal_R1toR2.SelectedIndex = (int)device.remIOData.local_R1toR2.value;
            cmbLocal_R1toR16.SelectedIndex = (int)device.remIOData.local_R1toR16.value;
            cmbRemote_Aux.SelectedIndex = (int)device.remIOData.remoteAux.value;
            cmbRemote_R1toR2.SelectedIndex = (int)device.remIOData.remote_R1toR2.value;
            cmbRemote_R1toR16.SelectedIndex = (int)device.remIOData.remote_R1toR16.value;

            // The application number is stored 1-based, with 0 meaning none. For example, stored 3
            // selects index 2, "Expanded Bridge". Changing the index also raises
            // cmbApplication_SelectedIndexChanged.
            if (device.remIOData.application > 0)
                cmbApplication.SelectedIndex = device.remIOData.application - 1;

            // With application 0, LoadUIForApp hides the diagram, status and configure-link
            // panels.
            LoadUIForApp(device.remIOData.application);

            // Only Expanded Bridge (3) and Remote Data Collector (4) show the I/O status panel in
            // the top navigation.
            if (device.remIOData.application == 3 || device.remIOData.application == 4)
            {
                mainWindow.remoteIO_TopNavUC.pnl_IOStatus.Visible = true;
            }
            else
            {
                mainWindow.remoteIO_TopNavUC.pnl_IOStatus.Visible = false;
            }

            // A serial port value of 0 is treated as no link. selectedLinkType becomes NULL and
            // UpdateLinkStatus returns before touching the pictures.
            if (device.remIOData.serialPort.value == 0)
                LoadConnectionType(RemIO_LinkType.NULL);
            else
            {
                LoadConnectionType(device.remIOData.linkType);

                try
                {
                    // The stored link type's numeric value picks the combo item. An out-of-range
                    // value is ignored by the empty catch.
                    cmbConnectionType.SelectedIndex = (int)device.remIOData.linkType;
                }
                catch { }
            }
            
            CustomizeHTML();

            return true;
        }

        /// <summary>
        /// Register values come from fixed presets per application, not from the hidden combo
        /// boxes. With no application selected, no preset is written and application is left
        /// unchanged. err is never set.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            MainUC mainWindow = (MainUC)this.Parent.Parent;
            Device d = Solnonix.device;
            Device dAlt = Solnonix.deviceAlt;

            
            // 4-20mA Bridge (0) and Mixed Signal Bridge (1) share one preset.
            if (cmbApplication.SelectedIndex == 0 || cmbApplication.SelectedIndex == 1)
            {
                dAlt.remIOData.localAux.value = 1; // Remote Inputs 1-16
                dAlt.remIOData.local_R1toR2.value = 0; //Disabled
                dAlt.remIOData.local_R1toR16.value = 0; //Disabled                
                dAlt.remIOData.remoteAux.value = 0; //Disabled
                dAlt.remIOData.remote_R1toR2.value = 0; //Disabled
                dAlt.remIOData.remote_R1toR16.value = 0; //Disabled
            }
            else if (cmbApplication.SelectedIndex == 2) // Expanded
            {
                dAlt.remIOData.localAux.value = 1; // Remote Inputs 1-16
                dAlt.remIOData.local_R1toR2.value = 0; //Disable
                dAlt.remIOData.local_R1toR16.value = 2; // DI 1 - DI 16 on Remote ZEN-RIO
                dAlt.remIOData.remoteAux.value = 0; //Disable
                dAlt.remIOData.remote_R1toR2.value = 0; //Disable
                dAlt.remIOData.remote_R1toR16.value = 2; // DI 1 - DI 16 on Local ZEN-RIO
            }
            else if (cmbApplication.SelectedIndex == 3) // Remote Data Collector
            {
                dAlt.remIOData.localAux.value = 1;  // Remote Inputs 1-16
                dAlt.remIOData.local_R1toR2.value = 0; //Disabled
                dAlt.remIOData.local_R1toR16.value = 2; // DI 1 - DI 16 on Remote RIO
                dAlt.remIOData.remoteAux.value = 0;  // Disabled
                dAlt.remIOData.remote_R1toR2.value = 0; //Disabled
                dAlt.remIOData.remote_R1toR16.value = 0; //Disabled
            }


            if (cmbApplication.SelectedIndex > -1) dAlt.remIOData.application = cmbApplication.SelectedIndex + 1;

            // RS485 stores serial port 2, and either LAN type stores 1. A NULL link leaves
            // serialPort as it was but still writes NULL to linkType.
            if (selectedLinkType == RemIO_LinkType.RS485)
            {
                dAlt.remIOData.serialPort.value = 2;
            }
            else if (selectedLinkType == RemIO_LinkType.CLOUD_LAN || selectedLinkType == RemIO_LinkType.WIRELESS_LAN)
            {
                dAlt.remIOData.serialPort.value = 1;
            }

            dAlt.remIOData.linkType = selectedLinkType;
            dAlt.remIOData.remoteStationID.value = 1; //Default

            // Marks the copy as changed. currentUIaltered is cleared so the tab reads as saved.
            dAlt.pluginAltered = true;

            currentUIaltered = false;
            return true;
        }

        #region oldUI
        private void Gen_SelectedIndexChanged(object sender, EventArgs e)
        {
            Gen_EnableApply();
        }

        /// <summary>
        /// Reports a change only outside loading and only when both the application and the
        /// connection type have a selection.
        /// </summary>
        private void Gen_EnableApply()
        {
            if (!isLoading && cmbApplication.SelectedIndex > -1
                && cmbConnectionType.SelectedIndex > -1)
            {
                ValueChanged();
            }
        }

        #endregion

        private void cmbApplication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Converts the index to the 1-based application number. No selection (-1) gives 0,
            // which hides the panels.
            LoadUIForApp(cmbApplication.SelectedIndex + 1);
            ApplicationHTMLScroll();

            Gen_EnableApply();
        }

        private void lblRemoteIOConfig_Click(object sender, EventArgs e)
        {
            ApplicationHTMLScroll();
        }

        /// <summary>
        /// Indexes 0 to 3 map to the four application anchors. With no selection the anchor stays
        /// empty and no scroll happens.
        /// </summary>
        private void ApplicationHTMLScroll()
        {
            string scrollToHTMLAnchor = "";

            switch (cmbApplication.SelectedIndex)
            {
                case 0:
                    scrollToHTMLAnchor = HTMLHelper.id_App1;
                    break;
                case 1:
                    scrollToHTMLAnchor = HTMLHelper.id_App2;
                    break;
                case 2:
                    scrollToHTMLAnchor = HTMLHelper.id_App3;
                    break;
                case 3:
                    scrollToHTMLAnchor = HTMLHelper.id_App4;
                    break;
            }

            if (scrollToHTMLAnchor != "")
                ScrollToDivAndSelect(scrollToHTMLAnchor);
        }

        private void cmbConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RemIO_LinkType linkType = RemIO_LinkType.NULL;
            // The index is cast straight to RemIO_LinkType, so the combo item order is relied on
            // to match the enum values used elsewhere.
            GetLinkTypeFromComboBox(ref linkType);

            // A NULL result leaves the status, the scroll position and the apply state unchanged.
            if(linkType == RemIO_LinkType.NULL)
                return;

            ConnTypeHTMLScroll(linkType);
            LoadConnectionType(linkType);

            Gen_EnableApply();
        }

        private void lblConnType_Click(object sender, EventArgs e)
        {
            RemIO_LinkType linkType = RemIO_LinkType.NULL;
            GetLinkTypeFromComboBox(ref linkType);

            if (linkType != RemIO_LinkType.NULL)
            {
                ConnTypeHTMLScroll(linkType);
            }
        }

        private void GetLinkTypeFromComboBox(ref RemIO_LinkType linkType)
        {
            linkType = (RemIO_LinkType)cmbConnectionType.SelectedIndex;
        }

        /// <summary>
        /// Scrolls the help page to the section for the given link type.
        /// </summary>
        private void ConnTypeHTMLScroll(RemIO_LinkType linkType)
        {
            string scrollToHTMLAnchor = "";

            switch (linkType)
            {
                case RemIO_LinkType.RS485:
                    scrollToHTMLAnchor = HTMLHelper.id_WiredRS485;
                    break;
                case RemIO_LinkType.CLOUD_LAN:
                    scrollToHTMLAnchor = HTMLHelper.id_CloudLAN;
                    break;
                case RemIO_LinkType.WIRELESS_LAN:
                    scrollToHTMLAnchor = HTMLHelper.id_WirelessLAN;
                    break;
            }

            ScrollToDivAndSelect(scrollToHTMLAnchor);
        }

        /// <summary>
        /// Builds a picture name from selectedLinkType plus a state suffix, for example
        /// "remIO_Conn_Wired_Connected.png". It loads that picture from filePath_RemoteIO and the
        /// status icon from filePath_WorkBench. A NULL or other type returns before anything
        /// changes.
        /// </summary>
        public void UpdateLinkStatus()
        {
            MainUC mainWindow = (MainUC)this.Parent.Parent;
            Device device = Solnonix.device;
            int status = device.remIOData.linkStatus;

            string statusIcon = "";
            string statusDesc = "";

            string statusPic = "";
            if (selectedLinkType == RemIO_LinkType.RS485)
            {
                statusPic = "remIO_Conn_Wired";
            }
            else if (selectedLinkType == RemIO_LinkType.CLOUD_LAN)
            {
                statusPic = "remIO_Conn_Cloud";
            }
            else if (selectedLinkType == RemIO_LinkType.WIRELESS_LAN)
            {
                statusPic = "remIO_Conn_Wireless";
            }
            else
                return;

            //Device hasn't been configured.
            if (device.remIOData.linkType != selectedLinkType)
            {
                statusPic += "_Disconnected";
                statusIcon = "icon_GreyCross.png";
                statusDesc = "Not connected. " +
                             "Select your connection type and then click 'Apply' to connect. " +
                             "Click 'Configure Link' to launch the connection wizard.";
            }
            else if (Helper.IsBitSet(7, (uint)status))  //success bit set
            {
                statusPic += "_Connected";
                statusIcon = "icon_GreenTick.png";
                statusDesc = "Connected";
            }
            else
            {
                statusPic += "_Failed";
                statusIcon = "icon_RedCross.png";

                statusDesc = "Connected failed. ";

                // Bits 4, 5 and 6 are tested in that order, so only the first set bit is
                // described. Status 0x30 reports only the timeout. With none of them set, the text
                // stays "Connected failed. ".
                if (Helper.IsBitSet(4, (uint)status))
                {
                    statusDesc += "Message timeout. No response received from Field Device.";
                }
                else if (Helper.IsBitSet(5, (uint)status))
                {
                    statusDesc += "CRC error. Response from Field Device received with CRC checksum error.";
                }
                else if (Helper.IsBitSet(6, (uint)status))
                {
                    statusDesc += "Data error. Modbus attempted to read/write incorrect data type to Field Device";
                }
            }

            statusPic = statusPic + ".png";
            // The old images are kept until the new ones are assigned and then disposed, so a
            // panel never holds a disposed image.
            System.Drawing.Image oldLinkStatusImage = pnlLinkStatus.BackgroundImage;

            pnlLinkStatus.BackgroundImage = System.Drawing.Image.FromFile(Solnonix.filePath_RemoteIO + statusPic);            

            if (statusIcon != "")
            {
                System.Drawing.Image oldStatusIcon = pnlStatusIcon.BackgroundImage;
                pnlStatusIcon.BackgroundImage = System.Drawing.Image.FromFile(Solnonix.filePath_WorkBench + statusIcon);
                if (oldStatusIcon != null) oldStatusIcon.Dispose();
                lblStatusDesc.Text = statusDesc;
                // The panel grows with the wrapped label text, plus 14 px padding.
                pnlStatusDesc.Size = new System.Drawing.Size(pnlStatusDesc.Width, lblStatusDesc.Height + 14);
            }

            if (oldLinkStatusImage != null) oldLinkStatusImage.Dispose();

            // Re-stacks the panels because the status panel's height may have changed.
            SetupStatusAndConfigureLinkButtonPositions();
        }

        private void LoadUIForApp(int appNum)
        {
            // Only applications 1 to 4 have a diagram. Any other number hides the diagram, status
            // and configure-link panels.
            if (appNum < 1 || appNum > 4)
            {
                pnlAppDiagram.Visible = pnlStatusDesc.Visible = pnlConfigureLink.Visible = false;
                return;
            }

            pnlAppDiagram.Visible = pnlStatusDesc.Visible = pnlConfigureLink.Visible = true;

            // For example, application 3 loads remIO_App3.png into a 435 x 223 panel.
            string appImage = "remIO_App";
            appImage += appNum.ToString();
            appImage += ".png";

            int pnlHeight = 0;

            switch(appNum)
            {
                case 1:
                    pnlHeight = 139;
                    break;
                case 2:
                    pnlHeight = 139;
                    break;
                case 3:
                    pnlHeight = 223;
                    break;
                case 4:
                    pnlHeight = 213;
                    break;
            }

            pnlAppDiagram.Size = new System.Drawing.Size(435, pnlHeight);

            pnlAppDiagram.BackgroundImage = System.Drawing.Image.FromFile(Solnonix.filePath_RemoteIO + appImage);

            SetupStatusAndConfigureLinkButtonPositions();

        }

        /// <summary>
        /// Places the status panel right under the diagram and the configure-link panel 10 px below
        /// it. A diagram at Y 144 with height 139 puts the status panel at 283. A status height of
        /// 27 then puts the link panel at 320.
        /// </summary>
        private void SetupStatusAndConfigureLinkButtonPositions()
        {
            pnlStatusDesc.Location = new System.Drawing.Point(pnlStatusDesc.Location.X, pnlAppDiagram.Location.Y + pnlAppDiagram.Height);
            pnlConfigureLink.Location = new Point(pnlConfigureLink.Location.X, pnlStatusDesc.Location.Y + pnlStatusDesc.Height + 10);
        }

        private void LoadConnectionType(RemIO_LinkType linkType)
        {
            // Every selection change redraws the link status for the new type.
            selectedLinkType = linkType;
            UpdateLinkStatus();
        }

        private void pnlConfigureLink_Click(object sender, EventArgs e)
        {
            ConfigureLink();
        }

        //Called from pnlConfigureLink_Click
        public void ConfigureLink()
        {
            // Uses the same index-to-enum cast as the combo handler. The title images are set up
            // before the dialog is built.
            configureLink.linkType = (RemIO_LinkType)cmbConnectionType.SelectedIndex;
            configureLink.SetupTitleImages();

            // A new container is made on every call, and its FormShown handler loads the control's
            // fields.
            formContainer = new Define.UICommon.FormContainer(configureLink, false);
            formContainer.FormShown += new EventHandler(FormContainer_FormShown);

            //update title of dialog box based on link type
            switch (cmbConnectionType.SelectedIndex)
            {
                // Titles follow the combo order: 0 RS485, 1 Cloud/LAN, 2 Wireless LAN.
                case 0:
                    {
                        formContainer.UpdateTitle("RS485 Link Setup");
                        break;
                    }
                case 1:
                    {
                        formContainer.UpdateTitle("Cloud/LAN Link Setup");
                        break;
                    }
                case 2:
                    {
                        formContainer.UpdateTitle("Wireless LAN Link Setup");
                        break;
                    }
            }

            ((Form)formContainer).ShowDialog();

            // Runs after the modal dialog closes. Either the owner is told to disconnect, or
            // communications switched off in FormShown are turned back on. With no Disconnect
            // subscriber, nothing happens in the first case.
            if (configureLink.badControlReconnection)
            {
                if (Disconnect != null)
                {
                    Disconnect(this, EventArgs.Empty);
                }                
            }
            else
            {
                CommsActive(true);
            }            
        }

        /// <summary>
        /// Stops communications while the dialog is open. RS485 setup is loaded from the current
        /// device, and the other types load without it.
        /// </summary>
        void FormContainer_FormShown(object sender, EventArgs e)
        {
            MainUC mainWindow = (MainUC)this.Parent.Parent;
            Device device = Solnonix.device;

            CommsActive(false);

            //load control from details on Device device
            if (configureLink.linkType == RemIO_LinkType.RS485)
            {
                configureLink.LoadWired(device);
            }
            else
            {
                configureLink.LoadLAN();
            }
        }

        

    }
}
