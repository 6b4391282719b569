/*
 * Draws a modem/WiFi application diagram and, for the custom app, a panel of labelled switches. A
 * picture box layered over the diagram panel builds one picture from the app image plus
 * signal-strength and DNS overlays, and a status strip below shows the signal strip and the DNS
 * state. LoadApp or ShowCustomApp picks the mode. UpdateSignalStrengthAndDNS reads the DNS status
 * from the device, updates the strip, and redraws the diagram only when the signal range or DNS
 * state has changed since LoadImages last ran. Switch toggles raise CustomAppAltered, and the
 * settings object is copied to and from the switches on request.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WorkBench.DataClasses;
using WorkBench.ComClasses;
using Define.Utilities;
using WorkBench.UI.UserControls_Gen;
using WorkBench.DataClasses.Configurator;
using WorkBench.Tools;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public partial class ApplicationBox : UserControl
    {
        public event EventHandler CustomAppAltered;

        private CustomPictureBoxUC pbApp = new CustomPictureBoxUC();
        private LabelAndSwitch[] allSwitches;
        /// <summary>
        /// Starts as NONE. LoadApp rejects NONE and CUSTOM, so only ShowCustomApp can set CUSTOM,
        /// and CUSTOM stops UpdateSignalStrengthAndDNS from redrawing the diagram.
        /// </summary>
        private ModemWiFiApp app = ModemWiFiApp.NONE;
        private string appImgDir = "";
        /// <summary>
        /// Pixel offsets of the overlays inside the app image. The modem or WiFi pair is chosen
        /// from the device's base macro each time the picture is built.
        /// </summary>
        private Point signalLoc_WiFi = new Point(73, 51);
        private Point signalLoc_Modem = new Point(44, 45);
        private Point dnsLoc_Wifi = new Point(215, 41);
        private Point dnsLoc_Modem = new Point(181, 35);
        private SignalStrength signalStrength = new SignalStrength();
        /// <summary>
        /// The current DNS state is compared with the last one, which LoadImages records, to decide
        /// whether the picture must be rebuilt. HIDDEN until the device reports a known register
        /// value.
        /// </summary>
        private DNSState currDnsState = DNSState.HIDDEN;
        private DNSState lastDnsState = DNSState.HIDDEN;

        /// <summary>
        /// Raised by the retry image's click handler when not in sim mode.
        /// </summary>
        public WritePendingFlag dynDNSResetPending = new WritePendingFlag();

        // Custom app
        private LabelAndSwitch swRemote = new LabelAndSwitch("Remote Access", false);
        private LabelAndSwitch swSMS = new LabelAndSwitch("SMS Alerts", false);
        private LabelAndSwitch swEmail = new LabelAndSwitch("Email Alerts", false);
        private LabelAndSwitch swDataLog = new LabelAndSwitch("Data Log", false);
        private LabelAndSwitch swServer = new LabelAndSwitch("Server Update", false);

        /// <summary>
        /// The picture box is parented to the diagram container at full size with automatic redraw
        /// off, so LoadImages can stack several images and then draw once with Redraw.
        /// </summary>
        public ApplicationBox(BaseMacro baseMacro)
        {
            this.InitializeComponent();

            pnlCustomApp.Location = new Point(0, 0);
            pnlCustomApp.Size = pnlDiagramContainer.Size;

            pbApp.AutomaticRedraw = false;
            pbApp.Parent = pnlDiagramContainer;
            pbApp.Size = pnlDiagramContainer.Size;
            pbApp.Location = new Point(0, 0);

            signalStrength.Parent = pnlStatusContainer;
            signalStrength.Location = new Point(9, 9);

            // Custom App
            if (baseMacro == BaseMacro.MODEM)
            {
                // The modem layout includes the SMS switch, giving five switches. Any other base
                // macro omits it, leaving four.
                allSwitches = new LabelAndSwitch[]
                {
                    swRemote,
                    swSMS,
                    swEmail,
                    swDataLog,
                    swServer
                };
            }
            else
            {
                allSwitches = new LabelAndSwitch[]
                {
                    swRemote,
                    swEmail,
                    swDataLog,
                    swServer
                };
            }

            foreach (LabelAndSwitch t in allSwitches)
            {
                // Every toggle is passed on as CustomAppAltered, so the owner learns of any switch
                // change without subscribing to each switch.
                t.SwitchToggled += new EventHandler(CustomAppSwitchToggled);
                t.Parent = pnlCustomApp;
                t.SetSwitchXPos(80);
            }

            // Grid position the switches
            UIHelper.PositionTileUCsAsGrid(new Point(20, 20), 2, 20, 45, allSwitches);
        }

        void CustomAppSwitchToggled(object sender, EventArgs e)
        {
            // The null check lets toggles happen safely when nothing has subscribed.
            if (this.CustomAppAltered != null)
            {
                this.CustomAppAltered(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Load a pre-defined app. This will load an app image and (possibly)
        /// signal strength and/or DNS.
        /// </summary>
        public void LoadApp(ModemWiFiApp app, string appImgDirectory)
        {
            // Returns without touching state for NONE or CUSTOM; the custom layout is shown
            // through ShowCustomApp instead.
            if (app == ModemWiFiApp.NONE || app == ModemWiFiApp.CUSTOM) return;

            this.app = app;
            this.appImgDir = appImgDirectory;
            this.LoadImages();
        }

        public void SetStatusVis(PluginBase baseData)
        {
            signalStrength.Visible = true;
            // The signal strip is always shown. The DNS part shows only for the remote-access app,
            // or for a custom app whose remote-access setting is on.
            this.pnlContain_DNS.Visible = (baseData.app.value == ModemWiFiApp.REMOTE_ACCESS ||
                (baseData.app.value == ModemWiFiApp.CUSTOM && baseData.customApp.remoteAccess));
        }

        private void LoadImages()
        {
            string img_keyword = "";

            // Enum values without a case leave the keyword empty. The picture then has no base
            // image, only the overlays.
            switch (this.app)
            {
                case ModemWiFiApp.REMOTE_ACCESS:
                    img_keyword += "RemoteAccess";
                    break;

                case ModemWiFiApp.SMS_ALERTS:
                    img_keyword += "SMS";
                    break;

                case ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG:
                    img_keyword += "EmailDataLog";
                    break;

                case ModemWiFiApp.SERVER_UPDATES:
                    img_keyword += "Server";
                    break;
            }

            // Each build starts from an empty picture so older overlays don't pile up.
            this.pbApp.ClearImages();

            if (img_keyword != "")
            {
                string app_img = "app_" + img_keyword + ".png";
                // The directory is joined directly to the file name, so it must end with a
                // separator. Example: REMOTE_ACCESS gives appImgDir + "app_RemoteAccess.png".
                // Image.FromFile throws if the file is missing.
                Image img = Image.FromFile(this.appImgDir + app_img);
                this.pbApp.AddImage(new Bitmap(img), 0, 0, img.Width, img.Height, 0);
            }

            Point signalLoc;
            if (this.signalStrength.currAppSignal != AppSignal.HIDDEN)
            {
                if (Solnonix.device.baseMacro == BaseMacro.MODEM) signalLoc = this.signalLoc_Modem; else signalLoc = this.signalLoc_WiFi;

                // The enum name is used in the file name, e.g. _3to4 gives
                // "signalStrength_3to4_App.png".
                string signal_img = "signalStrength" + this.signalStrength.currAppSignal.ToString() + "_App.png";
                Image img = Image.FromFile(Solnonix.filePath_ModemWiFiGen + signal_img);
                this.pbApp.AddImage(new Bitmap(img), signalLoc.X, signalLoc.Y, img.Width, img.Height, 0);
            }

            // The DNS overlay applies only to the remote-access app. TRYING loads a .gif, while
            // GOOD and BAD load .png files, e.g. "DNS_Operational_App.png".
            if (this.app == ModemWiFiApp.REMOTE_ACCESS && this.currDnsState != DNSState.HIDDEN)
            {
                Point dnsLoc;
                if (Solnonix.device.baseMacro == BaseMacro.MODEM) dnsLoc = this.dnsLoc_Modem; else dnsLoc = this.dnsLoc_Wifi;

                string dnsImgKeyword = "";
                dnsImgKeyword = this.GetDNSImgKeyword(this.currDnsState);

                string dns_Img = "DNS_" + dnsImgKeyword + "_App";
                if (this.currDnsState == DNSState.TRYING)
                {
                    dns_Img += ".gif";
                }
                else
                {
                    dns_Img += ".png";
                }

                Image img = Image.FromFile(Solnonix.filePath_ModemWiFiGen + dns_Img);
                this.pbApp.AddImage(new Bitmap(img), dnsLoc.X, dnsLoc.Y, img.Width, img.Height, 0);
            }

            // Brought to the front after drawing so the built picture covers the custom-switch
            // panel inside the same container.
            this.pbApp.Redraw();
            this.pbApp.BringToFront();

            // Records what was just drawn so UpdateSignalStrengthAndDNS can skip rebuilding while
            // nothing has changed.
            this.signalStrength.lastAppSignal = this.signalStrength.currAppSignal;
            this.lastDnsState = this.currDnsState;
        }

        /// <summary>
        /// HIDDEN and any other state return an empty keyword.
        /// </summary>
        private string GetDNSImgKeyword(DNSState dnsState)
        {
            switch (dnsState)
            {
                case DNSState.GOOD:
                    return "Operational";

                case DNSState.BAD:
                    return "Failed";

                case DNSState.TRYING:
                    return "Contacting";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Show the UserControl for custom app. Will load the blank, grey background for the control.
        /// </summary>
        public void ShowCustomApp()
        {
            // The switch panel is shown above the picture box on a blank background. Setting
            // CUSTOM also stops signal or DNS changes from rebuilding the diagram.
            this.app = ModemWiFiApp.CUSTOM;

            this.pnlDiagramContainer.BackgroundImage = Image.FromFile(Solnonix.filePath_ModemWiFiGen + "app_Blank.png");
            this.pnlCustomApp.Visible = true;
            this.pnlCustomApp.BringToFront();
        }

        public void UpdateSignalStrengthAndDNS()
        {
            PluginBase basemem = Solnonix.device.pluginBase;
            // Register values other than 0, 1, 3 and 5 leave currDnsState as it was.
            this.GetAppDNSStateFromRegValue(basemem.dynDNSModeStatus.value, ref this.currDnsState);

            if (this.currDnsState != DNSState.HIDDEN)
            {
                // The status strip uses the images without the "_App" suffix, e.g. BAD gives
                // "DNS_Failed.png".
                string dnsImg = "DNS_" + this.GetDNSImgKeyword(this.currDnsState) + ".png";
                UIHelper.AssignBGImageIfDifferent(this.pnlDNSStatus, Solnonix.filePath_ModemWiFiGen + dnsImg, true);

                // Show the retry button if the DNS is down
                if (this.currDnsState == DNSState.BAD)
                {
                    this.pbDNSRetry.Visible = true;
                    // Right-aligns the status image with a 10-pixel margin and room for the retry
                    // image. With the designer sizes, 180 − 56 − 139 − 10 = −25, so the status
                    // image spans −25 to 114 and ends just left of the retry image at X 117.
                    this.pnlDNSStatus.Location = new Point(this.pnlContain_DNS.Width - this.pbDNSRetry.Width - this.pnlDNSStatus.Width - 10, this.pnlDNSStatus.Location.Y);
                }
                else if (this.currDnsState == DNSState.GOOD || this.currDnsState == DNSState.TRYING)
                {
                    this.pbDNSRetry.Visible = false;
                    // With no retry image, e.g. 180 − 139 − 10 = 31.
                    this.pnlDNSStatus.Location = new Point(this.pnlContain_DNS.Width - this.pnlDNSStatus.Width - 10, this.pnlDNSStatus.Location.Y);
                }
            }

            // Rebuilds only for predefined apps and only when the signal range or DNS state has
            // changed since the last build.
            if ((this.app != ModemWiFiApp.CUSTOM) &&
                (this.signalStrength.currAppSignal != this.signalStrength.lastAppSignal || this.currDnsState != this.lastDnsState))
            {
                this.LoadImages();
            }
        }

        /// <summary>
        /// Values 0 and 5 both map to BAD, 1 to TRYING and 3 to GOOD.
        /// </summary>
        private void GetAppDNSStateFromRegValue(int regValue_DNSState, ref DNSState dnsState)
        {
            switch(regValue_DNSState)
            {
                case 0:
                    dnsState = DNSState.BAD;
                    break;

                case 5:
                    dnsState = DNSState.BAD;
                    break;

                case 1:
                    dnsState = DNSState.TRYING;
                    break;

                case 3:
                    dnsState = DNSState.GOOD;
                    break;
            }
        }

        private void pbDNSRetry_Click(object sender, EventArgs e)
        {
            // In sim mode the click does nothing.
            if (!Solnonix.isSimMode)
            {
                this.dynDNSResetPending.flag = true;
            }
        }

        public void SetupCustomAppSettings(CustomApp_ModemWiFi customAppSett)
        {
            // The SMS switch is set even when it isn't displayed (non-modem layout), so its value
            // still round-trips through GetCustomAppSettings.
            this.swRemote.SetSwitchState(customAppSett.remoteAccess);
            this.swSMS.SetSwitchState(customAppSett.sms);
            this.swEmail.SetSwitchState(customAppSett.email);
            this.swDataLog.SetSwitchState(customAppSett.dataLog);
            this.swServer.SetSwitchState(customAppSett.serverUpdates);			
        }

        public void GetCustomAppSettings(ref CustomApp_ModemWiFi customAppSett)
        {
            // Writes into the caller's settings object field by field, reading each switch's
            // current state.
            customAppSett.remoteAccess = this.swRemote.switchState;
            customAppSett.sms = this.swSMS.switchState;
            customAppSett.email = this.swEmail.switchState;
            customAppSett.dataLog = this.swDataLog.switchState;
            customAppSett.serverUpdates = this.swServer.switchState;
        }
    }
}
