/*
 * Edits four alarm notifications on a WinForms tab. Each notification has a message text and a
 * 16-bit mask that picks which of sixteen setpoints trigger it, and all four share a notification
 * interval and an attempt count. LoadUI copies values from Solnonix.device's plugin into the
 * controls and turns each mask into sixteen toggle panels; each panel's Tag holds "1" or "0", and
 * its background image shows that state. Clicking a panel flips its Tag and image and reports a
 * change. SaveUI writes the text, the numbers and the repacked masks to Solnonix.deviceAlt's
 * plugin and flags that plugin as altered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Define.Utilities;

namespace WorkBench.UserControls.Configurator.ModemWiFi
{
    /// <summary>
    /// LoadUI, SaveUI and CustomizeHTML override the base tab class; the handlers below report
    /// edits through its ValueChanged.
    /// </summary>
    public class ModemWiFi_AlarmsUC : DataClasses.BaseTabClassUC
    {
        //The gen's event setpoints are encoded in a bit array
        //in bit0 to bit15 of a ushort, with the 1 being TRIGGERED setpoints.
        #region Events variables
        Panel[] arrRefMessage1_SP;
        /// <summary>
        /// Position i in each of these arrays stands for bit i of the matching mask, so index 0 is
        /// SP1 and index 15 is SP16.
        /// </summary>
        Panel[] arrRefMessage2_SP;
        Panel[] arrRefMessage3_SP;
        Panel[] arrRefMessage4_SP;

        const string id_events = "events";
        const string id_notifAttempts = "notification-attempts";
        const string id_notifIntv = "notification-interval";
        const string id_smsMessText = "sms-message-text";
        const string id_linkedSetpoints = "linked-setpoints";
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtMessage1;
        public System.Windows.Forms.NumericUpDown numNotificationIntv;
        public System.Windows.Forms.NumericUpDown numNotificationAttempts;
        private System.Windows.Forms.Panel pnlMessage1_SP1;
        private System.Windows.Forms.Panel pnlMessage1_SP2;
        private System.Windows.Forms.Panel pnlMessage1_SP3;
        private System.Windows.Forms.Panel pnlMessage1_SP4;
        private System.Windows.Forms.Panel pnlMessage1_SP8;
        private System.Windows.Forms.Panel pnlMessage1_SP7;
        private System.Windows.Forms.Panel pnlMessage1_SP6;
        private System.Windows.Forms.Panel pnlMessage1_SP5;
        private System.Windows.Forms.Panel pnlMessage1_SP16;
        private System.Windows.Forms.Panel pnlMessage1_SP15;
        private System.Windows.Forms.Panel pnlMessage1_SP14;
        private System.Windows.Forms.Panel pnlMessage1_SP13;
        private System.Windows.Forms.Panel pnlMessage1_SP12;
        private System.Windows.Forms.Panel pnlMessage1_SP11;
        private System.Windows.Forms.Panel pnlMessage1_SP10;
        private System.Windows.Forms.Panel pnlMessage1_SP9;
        private System.Windows.Forms.Panel panel1;
        public Panel pnlAlertSettingsUnderbar;
        public Panel pnlAlertMessagesUnderbar;
        private Panel panel3;
        private Panel panel5;
        private Panel pnlAlert2;
        private Panel panel7;
        private Label label2;
        public TextBox txtMessage2;
        private Label label3;
        private Panel pnlMessage2_SP1;
        private Panel pnlMessage2_SP2;
        private Panel pnlMessage2_SP3;
        private Panel pnlMessage2_SP4;
        private Panel pnlMessage2_SP5;
        private Panel pnlMessage2_SP6;
        private Panel pnlMessage2_SP7;
        private Panel pnlMessage2_SP8;
        private Panel pnlMessage2_SP9;
        private Panel pnlMessage2_SP10;
        private Panel pnlMessage2_SP11;
        private Panel pnlMessage2_SP12;
        private Panel pnlMessage2_SP13;
        private Panel pnlMessage2_SP14;
        private Panel pnlMessage2_SP15;
        private Panel pnlMessage2_SP16;
        private Panel panel25;
        private Label label4;
        public TextBox txtMessage3;
        private Label label5;
        private Panel pnlMessage3_SP1;
        private Panel pnlMessage3_SP2;
        private Panel pnlMessage3_SP3;
        private Panel pnlMessage3_SP4;
        private Panel pnlMessage3_SP5;
        private Panel pnlMessage3_SP6;
        private Panel pnlMessage3_SP7;
        private Panel pnlMessage3_SP8;
        private Panel pnlMessage3_SP9;
        private Panel pnlMessage3_SP10;
        private Panel pnlMessage3_SP11;
        private Panel pnlMessage3_SP12;
        private Panel pnlMessage3_SP13;
        private Panel pnlMessage3_SP14;
        private Panel pnlMessage3_SP15;
        private Panel pnlMessage3_SP16;
        private Panel pnlAlert4;
        private Panel panel43;
        private Label label6;
        public TextBox txtMessage4;
        private Label label7;
        private Panel pnlMessage4_SP1;
        private Panel pnlMessage4_SP2;
        private Panel pnlMessage4_SP3;
        private Panel pnlMessage4_SP4;
        private Panel pnlMessage4_SP5;
        private Panel pnlMessage4_SP6;
        private Panel pnlMessage4_SP7;
        private Panel pnlMessage4_SP8;
        private Panel pnlMessage4_SP9;
        private Panel pnlMessage4_SP10;
        private Panel pnlMessage4_SP11;
        private Panel pnlMessage4_SP12;
        private Panel pnlMessage4_SP13;
        private Panel pnlMessage4_SP14;
        private Panel pnlMessage4_SP15;
        private Panel pnlMessage4_SP16;
        public Panel pnlAlert1;
        public Panel pnlAlert3;
        System.ComponentModel.IContainer components = null;

        public ModemWiFi_AlarmsUC()
        {
            InitializeComponent();

            // This must run after InitializeComponent; before it, every panel field is still null
            // and the arrays would hold nulls.
            arrRefMessage1_SP = new Panel[] { pnlMessage1_SP1, pnlMessage1_SP2, pnlMessage1_SP3, pnlMessage1_SP4,
                    pnlMessage1_SP5, pnlMessage1_SP6, pnlMessage1_SP7, pnlMessage1_SP8,
                    pnlMessage1_SP9, pnlMessage1_SP10, pnlMessage1_SP11, pnlMessage1_SP12,
                    pnlMessage1_SP13, pnlMessage1_SP14, pnlMessage1_SP15, pnlMessage1_SP16 };

            arrRefMessage2_SP = new Panel[] { pnlMessage2_SP1, pnlMessage2_SP2, pnlMessage2_SP3, pnlMessage2_SP4,
                    pnlMessage2_SP5, pnlMessage2_SP6, pnlMessage2_SP7, pnlMessage2_SP8,
                    pnlMessage2_SP9, pnlMessage2_SP10, pnlMessage2_SP11, pnlMessage2_SP12,
                    pnlMessage2_SP13, pnlMessage2_SP14, pnlMessage2_SP15, pnlMessage2_SP16 };

            arrRefMessage3_SP = new Panel[] { pnlMessage3_SP1, pnlMessage3_SP2, pnlMessage3_SP3, pnlMessage3_SP4,
                    pnlMessage3_SP5, pnlMessage3_SP6, pnlMessage3_SP7, pnlMessage3_SP8,
                    pnlMessage3_SP9, pnlMessage3_SP10, pnlMessage3_SP11, pnlMessage3_SP12,
                    pnlMessage3_SP13, pnlMessage3_SP14, pnlMessage3_SP15, pnlMessage3_SP16 };

            arrRefMessage4_SP = new Panel[] { pnlMessage4_SP1, pnlMessage4_SP2, pnlMessage4_SP3, pnlMessage4_SP4,
                    pnlMessage4_SP5, pnlMessage4_SP6, pnlMessage4_SP7, pnlMessage4_SP8,
                    pnlMessage4_SP9, pnlMessage4_SP10, pnlMessage4_SP11, pnlMessage4_SP12,
                    pnlMessage4_SP13, pnlMessage4_SP14, pnlMessage4_SP15, pnlMessage4_SP16 };

            // Each group gets its own handler so that the shared toggle logic searches the right
            // array for the clicked panel.
            for (int index = 0; index < 16; index++)
            {
                arrRefMessage1_SP[index].Click += Alert1_SP_Click;
                arrRefMessage2_SP[index].Click += Alert2_SP_Click;
                arrRefMessage3_SP[index].Click += Alert3_SP_Click;
                arrRefMessage4_SP[index].Click += Alert4_SP_Click;
            }
        }
        public override bool LoadUI(ref string err)
        {
            var plugin = Solnonix.device.pluginBase;
            // Without a plugin, the method returns false and leaves err and all controls
            // unchanged.
            if (plugin == null) return false;
            // The device is read only outside simulation mode and only when the plugin has not
            // been read yet; a failed read returns false before any control is filled.
            if (!Solnonix.isSimMode && !plugin.hasBeenRead && !plugin.ReadAllProperties()) return false;   // not read yet (also after an Apply): read from the device
            
            // Each plugin property fills its control's value and limits, replacing the designer
            // values such as the 255 maximum and the 30-character MaxLength.
            plugin.alarmInterval.SetupNumericWithValueAndDefaultLimits(numNotificationIntv);
            plugin.alarmAttempts.SetupNumericWithValueAndDefaultLimits(numNotificationAttempts);
            plugin.alarmText1.SetupTextBoxValueAndMaxLength(txtMessage1);
            plugin.alarmText2.SetupTextBoxValueAndMaxLength(txtMessage2);
            plugin.alarmText3.SetupTextBoxValueAndMaxLength(txtMessage3);
            plugin.alarmText4.SetupTextBoxValueAndMaxLength(txtMessage4);

            // Each mask becomes Tag and image state on its sixteen panels, which SaveUI later
            // reads back.
            SetupSPs(plugin.alarmMask1.value, arrRefMessage1_SP);
            SetupSPs(plugin.alarmMask2.value, arrRefMessage2_SP);
            SetupSPs(plugin.alarmMask3.value, arrRefMessage3_SP);
            SetupSPs(plugin.alarmMask4.value, arrRefMessage4_SP);

            CustomizeHTML();
            return true;
        }
        /// <summary>
        /// Sets every panel from one bit each. For example, a mask of 5 (bits 0 and 2) selects SP1
        /// and SP3 and loads btn_EventSP1_Selected.png and btn_EventSP3_Selected.png, with plain
        /// images for the rest.
        /// </summary>
        void SetupSPs(ushort binEncSPs, Panel[] arrpnlSP)
        {
            for (int i = 0; i < 16; i++)
            {
                string filename = "btn_EventSP" + (i + 1).ToString();
                if (Helper.IsBitSet(i, binEncSPs))
                {
                    arrpnlSP[i].Tag = "1"; //Store state of SP button
                    filename += "_Selected";
                }
                else
                {
                    arrpnlSP[i].Tag = "0"; //Store state of SP button
                }
                filename += ".png";
                // The previous image is disposed only after the new one is assigned, so the panel
                // never points at a disposed image. Image.FromFile throws if the file is missing,
                // and in that case the old image is left in place.
                var oldImage = arrpnlSP[i].BackgroundImage;
                arrpnlSP[i].BackgroundImage = Image.FromFile(Solnonix.filePath_ModemWiFiGen + filename);
                oldImage?.Dispose();
            }
        }

        public override bool SaveUI(ref string err)
        {
            // The grandparent control must be a MainUC, or this cast throws before anything is
            // saved.
            var me = (MainUC)this.Parent.Parent;
            // Saving targets deviceAlt's plugin, while LoadUI reads from device's plugin.
            var plugin = Solnonix.deviceAlt.pluginBase;
            if (plugin == null) return false;
            
            // The numeric boxes are written through the plugin's own save helpers; the four
            // message texts are copied as typed.
            plugin.alarmInterval.SaveValueFromNumBox(numNotificationIntv);
            plugin.alarmAttempts.SaveValueFromNumBox(numNotificationAttempts);

            plugin.alarmText1.value = txtMessage1.Text;
            plugin.alarmText2.value = txtMessage2.Text;
            plugin.alarmText3.value = txtMessage3.Text;
            plugin.alarmText4.value = txtMessage4.Text;

            // Passing by ref means value must be a field, and each call overwrites the whole mask,
            // so no earlier bits survive.
            SaveSetpointsToBinEncValue(arrRefMessage1_SP, ref plugin.alarmMask1.value);
            SaveSetpointsToBinEncValue(arrRefMessage2_SP, ref plugin.alarmMask2.value);
            SaveSetpointsToBinEncValue(arrRefMessage3_SP, ref plugin.alarmMask3.value);
            SaveSetpointsToBinEncValue(arrRefMessage4_SP, ref plugin.alarmMask4.value);
                                    
            // This flag is the only mark SaveUI leaves that deviceAlt's settings changed.
            Solnonix.deviceAlt.pluginAltered = true;
            return true;
        }

        /// <summary>
        /// Rebuilds a mask from the panel Tags. For example, SP1 and SP3 set to "1" give bits 0 and
        /// 2, which is 5. Every Tag must already be set, normally by SetupSPs in LoadUI, or
        /// ToString fails on null.
        /// </summary>
        void SaveSetpointsToBinEncValue(Panel[] arrpnlSPs, ref ushort binEncVal)
        {
            int encValue = 0;
            for (int i = 0; i < 16; i++)
            {
                if (arrpnlSPs[i].Tag.ToString() == "1")
                {
                    Helper.SetBit(i, ref encValue);
                }
            }
            // Only bits 0 to 15 can be set, so narrowing the int to ushort loses nothing.
            binEncVal = (ushort)encValue;
        }

        /// <summary>
        /// The four click handlers differ only in which group's array they hand to SPClickGen.
        /// </summary>
        void Alert1_SP_Click(object sender, EventArgs e)
        {
            SPClickGen(sender, arrRefMessage1_SP);
        }
        void Alert2_SP_Click(object sender, EventArgs e)
        {
            SPClickGen(sender, arrRefMessage2_SP);
        }        
        void Alert3_SP_Click(object sender, EventArgs e)
        {
            SPClickGen(sender, arrRefMessage3_SP);
        }
        
        void Alert4_SP_Click(object sender, EventArgs e)
        {
            SPClickGen(sender, arrRefMessage4_SP);
        }

        /// <summary>
        /// Finds the clicked panel's position in its group, because that index picks the image
        /// number. It then flips the Tag between "1" and "0" and swaps the image in the same way as
        /// SetupSPs.
        /// </summary>
        void SPClickGen(object sender, Panel[] arrpnlSP)
        {
            var senderPanel = (Panel)sender;

            for (int i = 0; i < 16; i++)
            {
                if (senderPanel == arrpnlSP[i])
                {
                    string filename = "btn_EventSP" + (i + 1).ToString();
                    if (senderPanel.Tag.ToString() == "1") //flip off
                    {
                        senderPanel.Tag = "0";

                    }
                    else //flip on
                    {
                        senderPanel.Tag = "1";
                        filename += "_Selected";
                    }
                    filename += ".png";
                    var oldImage = arrpnlSP[i].BackgroundImage;
                    arrpnlSP[i].BackgroundImage = Image.FromFile(Solnonix.filePath_ModemWiFiGen + filename);
                    oldImage?.Dispose();
                    // A panel appears only once in its array, so the search stops at the first
                    // match.
                    break;
                }
            }
            // ValueChanged is raised on every click, even if the sender was not found in the
            // array.
            ValueChanged();
        }

        /// <summary>
        /// Wired to the numeric boxes' ValueChanged and to every message box's TextChanged, so any
        /// edit reports a change.
        /// </summary>
        private void GenEvent(object sender, System.EventArgs e)
        {
            ValueChanged();
        }

        /// <summary>
        /// KeyDown is wired only to txtMessage1 and the two numeric boxes, so for the other message
        /// boxes TextChanged alone reports edits.
        /// </summary>
        private void Gen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ValueChanged();
        }

        public override void CustomizeHTML()
        {
            // Shows only the events section of the page and hides the general modem and contacts
            // sections.
            ToggleDivVis("allGenModem", false);
            ToggleDivVis("allContacts", false);
            ToggleDivVis("allEvents", true);
        }

        /// <summary>
        /// Releases the designer component container if one was created, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each group's sixteen panels form two rows of eight, 25 pixels apart starting at x 170,
        /// with SP1 to SP8 at y 37 and SP9 to SP16 at y 60. The four groups stack 91 pixels apart
        /// starting at y 186.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModemWiFi_AlarmsUC));
            this.pnlMessage1_SP16 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP15 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP14 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP13 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP12 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP11 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP10 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP9 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP8 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP7 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP6 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP5 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP4 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP3 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP2 = new System.Windows.Forms.Panel();
            this.pnlMessage1_SP1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.numNotificationAttempts = new System.Windows.Forms.NumericUpDown();
            this.numNotificationIntv = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMessage1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlAlertSettingsUnderbar = new System.Windows.Forms.Panel();
            this.pnlAlertMessagesUnderbar = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlAlert1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlAlert2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMessage2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlMessage2_SP1 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP2 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP3 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP4 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP5 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP6 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP7 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP8 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP9 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP10 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP11 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP12 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP13 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP14 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP15 = new System.Windows.Forms.Panel();
            this.pnlMessage2_SP16 = new System.Windows.Forms.Panel();
            this.pnlAlert3 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMessage3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlMessage3_SP1 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP2 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP3 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP4 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP5 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP6 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP7 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP8 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP9 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP10 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP11 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP12 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP13 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP14 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP15 = new System.Windows.Forms.Panel();
            this.pnlMessage3_SP16 = new System.Windows.Forms.Panel();
            this.pnlAlert4 = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMessage4 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlMessage4_SP1 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP2 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP3 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP4 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP5 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP6 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP7 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP8 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP9 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP10 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP11 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP12 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP13 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP14 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP15 = new System.Windows.Forms.Panel();
            this.pnlMessage4_SP16 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numNotificationAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNotificationIntv)).BeginInit();
            this.pnlAlert1.SuspendLayout();
            this.pnlAlert2.SuspendLayout();
            this.pnlAlert3.SuspendLayout();
            this.pnlAlert4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMessage1_SP16
            // 
            this.pnlMessage1_SP16.Location = new System.Drawing.Point(345, 60);
            this.pnlMessage1_SP16.Name = "pnlMessage1_SP16";
            this.pnlMessage1_SP16.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP16.TabIndex = 213;
            // 
            // pnlMessage1_SP15
            // 
            this.pnlMessage1_SP15.Location = new System.Drawing.Point(320, 60);
            this.pnlMessage1_SP15.Name = "pnlMessage1_SP15";
            this.pnlMessage1_SP15.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP15.TabIndex = 212;
            // 
            // pnlMessage1_SP14
            // 
            this.pnlMessage1_SP14.Location = new System.Drawing.Point(295, 60);
            this.pnlMessage1_SP14.Name = "pnlMessage1_SP14";
            this.pnlMessage1_SP14.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP14.TabIndex = 211;
            // 
            // pnlMessage1_SP13
            // 
            this.pnlMessage1_SP13.Location = new System.Drawing.Point(270, 60);
            this.pnlMessage1_SP13.Name = "pnlMessage1_SP13";
            this.pnlMessage1_SP13.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP13.TabIndex = 210;
            // 
            // pnlMessage1_SP12
            // 
            this.pnlMessage1_SP12.Location = new System.Drawing.Point(245, 60);
            this.pnlMessage1_SP12.Name = "pnlMessage1_SP12";
            this.pnlMessage1_SP12.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP12.TabIndex = 209;
            // 
            // pnlMessage1_SP11
            // 
            this.pnlMessage1_SP11.Location = new System.Drawing.Point(220, 60);
            this.pnlMessage1_SP11.Name = "pnlMessage1_SP11";
            this.pnlMessage1_SP11.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP11.TabIndex = 208;
            // 
            // pnlMessage1_SP10
            // 
            this.pnlMessage1_SP10.Location = new System.Drawing.Point(195, 60);
            this.pnlMessage1_SP10.Name = "pnlMessage1_SP10";
            this.pnlMessage1_SP10.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP10.TabIndex = 207;
            // 
            // pnlMessage1_SP9
            // 
            this.pnlMessage1_SP9.Location = new System.Drawing.Point(170, 60);
            this.pnlMessage1_SP9.Name = "pnlMessage1_SP9";
            this.pnlMessage1_SP9.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP9.TabIndex = 206;
            // 
            // pnlMessage1_SP8
            // 
            this.pnlMessage1_SP8.Location = new System.Drawing.Point(345, 37);
            this.pnlMessage1_SP8.Name = "pnlMessage1_SP8";
            this.pnlMessage1_SP8.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP8.TabIndex = 205;
            // 
            // pnlMessage1_SP7
            // 
            this.pnlMessage1_SP7.Location = new System.Drawing.Point(320, 37);
            this.pnlMessage1_SP7.Name = "pnlMessage1_SP7";
            this.pnlMessage1_SP7.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP7.TabIndex = 204;
            // 
            // pnlMessage1_SP6
            // 
            this.pnlMessage1_SP6.Location = new System.Drawing.Point(295, 37);
            this.pnlMessage1_SP6.Name = "pnlMessage1_SP6";
            this.pnlMessage1_SP6.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP6.TabIndex = 203;
            // 
            // pnlMessage1_SP5
            // 
            this.pnlMessage1_SP5.Location = new System.Drawing.Point(270, 37);
            this.pnlMessage1_SP5.Name = "pnlMessage1_SP5";
            this.pnlMessage1_SP5.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP5.TabIndex = 202;
            // 
            // pnlMessage1_SP4
            // 
            this.pnlMessage1_SP4.Location = new System.Drawing.Point(245, 37);
            this.pnlMessage1_SP4.Name = "pnlMessage1_SP4";
            this.pnlMessage1_SP4.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP4.TabIndex = 201;
            // 
            // pnlMessage1_SP3
            // 
            this.pnlMessage1_SP3.Location = new System.Drawing.Point(220, 37);
            this.pnlMessage1_SP3.Name = "pnlMessage1_SP3";
            this.pnlMessage1_SP3.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP3.TabIndex = 200;
            // 
            // pnlMessage1_SP2
            // 
            this.pnlMessage1_SP2.Location = new System.Drawing.Point(195, 37);
            this.pnlMessage1_SP2.Name = "pnlMessage1_SP2";
            this.pnlMessage1_SP2.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP2.TabIndex = 199;
            // 
            // pnlMessage1_SP1
            // 
            this.pnlMessage1_SP1.Location = new System.Drawing.Point(170, 37);
            this.pnlMessage1_SP1.Name = "pnlMessage1_SP1";
            this.pnlMessage1_SP1.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage1_SP1.TabIndex = 198;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(272, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 197;
            this.label15.Text = "minutes";
            // 
            // numNotificationAttempts
            // 
            this.numNotificationAttempts.Location = new System.Drawing.Point(149, 119);
            this.numNotificationAttempts.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numNotificationAttempts.Name = "numNotificationAttempts";
            this.numNotificationAttempts.Size = new System.Drawing.Size(120, 20);
            this.numNotificationAttempts.TabIndex = 196;
            this.numNotificationAttempts.ValueChanged += new System.EventHandler(this.GenEvent);
            this.numNotificationAttempts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // numNotificationIntv
            // 
            this.numNotificationIntv.Location = new System.Drawing.Point(149, 89);
            this.numNotificationIntv.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numNotificationIntv.Name = "numNotificationIntv";
            this.numNotificationIntv.Size = new System.Drawing.Size(120, 20);
            this.numNotificationIntv.TabIndex = 195;
            this.numNotificationIntv.ValueChanged += new System.EventHandler(this.GenEvent);
            this.numNotificationIntv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 121);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 13);
            this.label14.TabIndex = 194;
            this.label14.Text = "Notification Attempts";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 13);
            this.label13.TabIndex = 193;
            this.label13.Text = "Notification Interval";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(43, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Triggered on Setpoint(s)";
            // 
            // txtMessage1
            // 
            this.txtMessage1.Location = new System.Drawing.Point(170, 11);
            this.txtMessage1.MaxLength = 30;
            this.txtMessage1.Name = "txtMessage1";
            this.txtMessage1.Size = new System.Drawing.Size(197, 20);
            this.txtMessage1.TabIndex = 1;
            this.txtMessage1.TextChanged += new System.EventHandler(this.GenEvent);
            this.txtMessage1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gen_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Message Text:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(94, 16);
            this.panel1.TabIndex = 262;
            // 
            // pnlAlertSettingsUnderbar
            // 
            this.pnlAlertSettingsUnderbar.BackColor = System.Drawing.Color.Gray;
            this.pnlAlertSettingsUnderbar.Location = new System.Drawing.Point(20, 78);
            this.pnlAlertSettingsUnderbar.Name = "pnlAlertSettingsUnderbar";
            this.pnlAlertSettingsUnderbar.Size = new System.Drawing.Size(436, 1);
            this.pnlAlertSettingsUnderbar.TabIndex = 263;
            // 
            // pnlAlertMessagesUnderbar
            // 
            this.pnlAlertMessagesUnderbar.BackColor = System.Drawing.Color.Gray;
            this.pnlAlertMessagesUnderbar.Location = new System.Drawing.Point(23, 176);
            this.pnlAlertMessagesUnderbar.Name = "pnlAlertMessagesUnderbar";
            this.pnlAlertMessagesUnderbar.Size = new System.Drawing.Size(436, 1);
            this.pnlAlertMessagesUnderbar.TabIndex = 265;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Location = new System.Drawing.Point(23, 154);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(106, 16);
            this.panel3.TabIndex = 264;
            // 
            // pnlAlert1
            // 
            this.pnlAlert1.BackColor = System.Drawing.Color.Transparent;
            this.pnlAlert1.Controls.Add(this.panel5);
            this.pnlAlert1.Controls.Add(this.label1);
            this.pnlAlert1.Controls.Add(this.txtMessage1);
            this.pnlAlert1.Controls.Add(this.label8);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP1);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP2);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP3);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP4);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP5);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP6);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP7);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP8);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP9);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP10);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP11);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP12);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP13);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP14);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP15);
            this.pnlAlert1.Controls.Add(this.pnlMessage1_SP16);
            this.pnlAlert1.Location = new System.Drawing.Point(23, 186);
            this.pnlAlert1.Name = "pnlAlert1";
            this.pnlAlert1.Size = new System.Drawing.Size(436, 91);
            this.pnlAlert1.TabIndex = 266;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Location = new System.Drawing.Point(10, 13);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(7, 18);
            this.panel5.TabIndex = 214;
            // 
            // pnlAlert2
            // 
            this.pnlAlert2.BackColor = System.Drawing.Color.Transparent;
            this.pnlAlert2.Controls.Add(this.panel7);
            this.pnlAlert2.Controls.Add(this.label2);
            this.pnlAlert2.Controls.Add(this.txtMessage2);
            this.pnlAlert2.Controls.Add(this.label3);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP1);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP2);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP3);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP4);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP5);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP6);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP7);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP8);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP9);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP10);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP11);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP12);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP13);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP14);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP15);
            this.pnlAlert2.Controls.Add(this.pnlMessage2_SP16);
            this.pnlAlert2.Location = new System.Drawing.Point(23, 277);
            this.pnlAlert2.Name = "pnlAlert2";
            this.pnlAlert2.Size = new System.Drawing.Size(436, 91);
            this.pnlAlert2.TabIndex = 267;
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel7.BackgroundImage")));
            this.panel7.Location = new System.Drawing.Point(10, 13);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(12, 18);
            this.panel7.TabIndex = 214;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Message Text:";
            // 
            // txtMessage2
            // 
            this.txtMessage2.Location = new System.Drawing.Point(170, 11);
            this.txtMessage2.MaxLength = 30;
            this.txtMessage2.Name = "txtMessage2";
            this.txtMessage2.Size = new System.Drawing.Size(197, 20);
            this.txtMessage2.TabIndex = 1;
            this.txtMessage2.TextChanged += new System.EventHandler(this.GenEvent);
            
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Triggered on Setpoint(s)";
            // 
            // pnlMessage2_SP1
            // 
            this.pnlMessage2_SP1.Location = new System.Drawing.Point(170, 37);
            this.pnlMessage2_SP1.Name = "pnlMessage2_SP1";
            this.pnlMessage2_SP1.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP1.TabIndex = 198;
            // 
            // pnlMessage2_SP2
            // 
            this.pnlMessage2_SP2.Location = new System.Drawing.Point(195, 37);
            this.pnlMessage2_SP2.Name = "pnlMessage2_SP2";
            this.pnlMessage2_SP2.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP2.TabIndex = 199;
            // 
            // pnlMessage2_SP3
            // 
            this.pnlMessage2_SP3.Location = new System.Drawing.Point(220, 37);
            this.pnlMessage2_SP3.Name = "pnlMessage2_SP3";
            this.pnlMessage2_SP3.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP3.TabIndex = 200;
            // 
            // pnlMessage2_SP4
            // 
            this.pnlMessage2_SP4.Location = new System.Drawing.Point(245, 37);
            this.pnlMessage2_SP4.Name = "pnlMessage2_SP4";
            this.pnlMessage2_SP4.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP4.TabIndex = 201;
            // 
            // pnlMessage2_SP5
            // 
            this.pnlMessage2_SP5.Location = new System.Drawing.Point(270, 37);
            this.pnlMessage2_SP5.Name = "pnlMessage2_SP5";
            this.pnlMessage2_SP5.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP5.TabIndex = 202;
            // 
            // pnlMessage2_SP6
            // 
            this.pnlMessage2_SP6.Location = new System.Drawing.Point(295, 37);
            this.pnlMessage2_SP6.Name = "pnlMessage2_SP6";
            this.pnlMessage2_SP6.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP6.TabIndex = 203;
            // 
            // pnlMessage2_SP7
            // 
            this.pnlMessage2_SP7.Location = new System.Drawing.Point(320, 37);
            this.pnlMessage2_SP7.Name = "pnlMessage2_SP7";
            this.pnlMessage2_SP7.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP7.TabIndex = 204;
            // 
            // pnlMessage2_SP8
            // 
            this.pnlMessage2_SP8.Location = new System.Drawing.Point(345, 37);
            this.pnlMessage2_SP8.Name = "pnlMessage2_SP8";
            this.pnlMessage2_SP8.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP8.TabIndex = 205;
            // 
            // pnlMessage2_SP9
            // 
            this.pnlMessage2_SP9.Location = new System.Drawing.Point(170, 60);
            this.pnlMessage2_SP9.Name = "pnlMessage2_SP9";
            this.pnlMessage2_SP9.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP9.TabIndex = 206;
            // 
            // pnlMessage2_SP10
            // 
            this.pnlMessage2_SP10.Location = new System.Drawing.Point(195, 60);
            this.pnlMessage2_SP10.Name = "pnlMessage2_SP10";
            this.pnlMessage2_SP10.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP10.TabIndex = 207;
            // 
            // pnlMessage2_SP11
            // 
            this.pnlMessage2_SP11.Location = new System.Drawing.Point(220, 60);
            this.pnlMessage2_SP11.Name = "pnlMessage2_SP11";
            this.pnlMessage2_SP11.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP11.TabIndex = 208;
            // 
            // pnlMessage2_SP12
            // 
            this.pnlMessage2_SP12.Location = new System.Drawing.Point(245, 60);
            this.pnlMessage2_SP12.Name = "pnlMessage2_SP12";
            this.pnlMessage2_SP12.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP12.TabIndex = 209;
            // 
            // pnlMessage2_SP13
            // 
            this.pnlMessage2_SP13.Location = new System.Drawing.Point(270, 60);
            this.pnlMessage2_SP13.Name = "pnlMessage2_SP13";
            this.pnlMessage2_SP13.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP13.TabIndex = 210;
            // 
            // pnlMessage2_SP14
            // 
            this.pnlMessage2_SP14.Location = new System.Drawing.Point(295, 60);
            this.pnlMessage2_SP14.Name = "pnlMessage2_SP14";
            this.pnlMessage2_SP14.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP14.TabIndex = 211;
            // 
            // pnlMessage2_SP15
            // 
            this.pnlMessage2_SP15.Location = new System.Drawing.Point(320, 60);
            this.pnlMessage2_SP15.Name = "pnlMessage2_SP15";
            this.pnlMessage2_SP15.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP15.TabIndex = 212;
            // 
            // pnlMessage2_SP16
            // 
            this.pnlMessage2_SP16.Location = new System.Drawing.Point(345, 60);
            this.pnlMessage2_SP16.Name = "pnlMessage2_SP16";
            this.pnlMessage2_SP16.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage2_SP16.TabIndex = 213;
            // 
            // pnlAlert3
            // 
            this.pnlAlert3.BackColor = System.Drawing.Color.Transparent;
            this.pnlAlert3.Controls.Add(this.panel25);
            this.pnlAlert3.Controls.Add(this.label4);
            this.pnlAlert3.Controls.Add(this.txtMessage3);
            this.pnlAlert3.Controls.Add(this.label5);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP1);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP2);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP3);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP4);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP5);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP6);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP7);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP8);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP9);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP10);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP11);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP12);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP13);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP14);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP15);
            this.pnlAlert3.Controls.Add(this.pnlMessage3_SP16);
            this.pnlAlert3.Location = new System.Drawing.Point(23, 368);
            this.pnlAlert3.Name = "pnlAlert3";
            this.pnlAlert3.Size = new System.Drawing.Size(436, 91);
            this.pnlAlert3.TabIndex = 267;
            // 
            // panel25
            // 
            this.panel25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel25.BackgroundImage")));
            this.panel25.Location = new System.Drawing.Point(10, 13);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(12, 18);
            this.panel25.TabIndex = 214;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Message Text:";
            // 
            // txtMessage3
            // 
            this.txtMessage3.Location = new System.Drawing.Point(170, 11);
            this.txtMessage3.MaxLength = 30;
            this.txtMessage3.Name = "txtMessage3";
            this.txtMessage3.Size = new System.Drawing.Size(197, 20);
            this.txtMessage3.TabIndex = 1;
            this.txtMessage3.TextChanged += new System.EventHandler(this.GenEvent);
            
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Triggered on Setpoint(s)";
            // 
            // pnlMessage3_SP1
            // 
            this.pnlMessage3_SP1.Location = new System.Drawing.Point(170, 37);
            this.pnlMessage3_SP1.Name = "pnlMessage3_SP1";
            this.pnlMessage3_SP1.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP1.TabIndex = 198;
            // 
            // pnlMessage3_SP2
            // 
            this.pnlMessage3_SP2.Location = new System.Drawing.Point(195, 37);
            this.pnlMessage3_SP2.Name = "pnlMessage3_SP2";
            this.pnlMessage3_SP2.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP2.TabIndex = 199;
            // 
            // pnlMessage3_SP3
            // 
            this.pnlMessage3_SP3.Location = new System.Drawing.Point(220, 37);
            this.pnlMessage3_SP3.Name = "pnlMessage3_SP3";
            this.pnlMessage3_SP3.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP3.TabIndex = 200;
            // 
            // pnlMessage3_SP4
            // 
            this.pnlMessage3_SP4.Location = new System.Drawing.Point(245, 37);
            this.pnlMessage3_SP4.Name = "pnlMessage3_SP4";
            this.pnlMessage3_SP4.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP4.TabIndex = 201;
            // 
            // pnlMessage3_SP5
            // 
            this.pnlMessage3_SP5.Location = new System.Drawing.Point(270, 37);
            this.pnlMessage3_SP5.Name = "pnlMessage3_SP5";
            this.pnlMessage3_SP5.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP5.TabIndex = 202;
            // 
            // pnlMessage3_SP6
            // 
            this.pnlMessage3_SP6.Location = new System.Drawing.Point(295, 37);
            this.pnlMessage3_SP6.Name = "pnlMessage3_SP6";
            this.pnlMessage3_SP6.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP6.TabIndex = 203;
            // 
            // pnlMessage3_SP7
            // 
            this.pnlMessage3_SP7.Location = new System.Drawing.Point(320, 37);
            this.pnlMessage3_SP7.Name = "pnlMessage3_SP7";
            this.pnlMessage3_SP7.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP7.TabIndex = 204;
            // 
            // pnlMessage3_SP8
            // 
            this.pnlMessage3_SP8.Location = new System.Drawing.Point(345, 37);
            this.pnlMessage3_SP8.Name = "pnlMessage3_SP8";
            this.pnlMessage3_SP8.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP8.TabIndex = 205;
            // 
            // pnlMessage3_SP9
            // 
            this.pnlMessage3_SP9.Location = new System.Drawing.Point(170, 60);
            this.pnlMessage3_SP9.Name = "pnlMessage3_SP9";
            this.pnlMessage3_SP9.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP9.TabIndex = 206;
            // 
            // pnlMessage3_SP10
            // 
            this.pnlMessage3_SP10.Location = new System.Drawing.Point(195, 60);
            this.pnlMessage3_SP10.Name = "pnlMessage3_SP10";
            this.pnlMessage3_SP10.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP10.TabIndex = 207;
            // 
            // pnlMessage3_SP11
            // 
            this.pnlMessage3_SP11.Location = new System.Drawing.Point(220, 60);
            this.pnlMessage3_SP11.Name = "pnlMessage3_SP11";
            this.pnlMessage3_SP11.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP11.TabIndex = 208;
            // 
            // pnlMessage3_SP12
            // 
            this.pnlMessage3_SP12.Location = new System.Drawing.Point(245, 60);
            this.pnlMessage3_SP12.Name = "pnlMessage3_SP12";
            this.pnlMessage3_SP12.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP12.TabIndex = 209;
            // 
            // pnlMessage3_SP13
            // 
            this.pnlMessage3_SP13.Location = new System.Drawing.Point(270, 60);
            this.pnlMessage3_SP13.Name = "pnlMessage3_SP13";
            this.pnlMessage3_SP13.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP13.TabIndex = 210;
            // 
            // pnlMessage3_SP14
            // 
            this.pnlMessage3_SP14.Location = new System.Drawing.Point(295, 60);
            this.pnlMessage3_SP14.Name = "pnlMessage3_SP14";
            this.pnlMessage3_SP14.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP14.TabIndex = 211;
            // 
            // pnlMessage3_SP15
            // 
            this.pnlMessage3_SP15.Location = new System.Drawing.Point(320, 60);
            this.pnlMessage3_SP15.Name = "pnlMessage3_SP15";
            this.pnlMessage3_SP15.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP15.TabIndex = 212;
            // 
            // pnlMessage3_SP16
            // 
            this.pnlMessage3_SP16.Location = new System.Drawing.Point(345, 60);
            this.pnlMessage3_SP16.Name = "pnlMessage3_SP16";
            this.pnlMessage3_SP16.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage3_SP16.TabIndex = 213;
            // 
            // pnlAlert4
            // 
            this.pnlAlert4.BackColor = System.Drawing.Color.Transparent;
            this.pnlAlert4.Controls.Add(this.panel43);
            this.pnlAlert4.Controls.Add(this.label6);
            this.pnlAlert4.Controls.Add(this.txtMessage4);
            this.pnlAlert4.Controls.Add(this.label7);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP1);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP2);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP3);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP4);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP5);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP6);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP7);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP8);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP9);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP10);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP11);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP12);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP13);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP14);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP15);
            this.pnlAlert4.Controls.Add(this.pnlMessage4_SP16);
            this.pnlAlert4.Location = new System.Drawing.Point(23, 459);
            this.pnlAlert4.Name = "pnlAlert4";
            this.pnlAlert4.Size = new System.Drawing.Size(436, 91);
            this.pnlAlert4.TabIndex = 267;
            // 
            // panel43
            // 
            this.panel43.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel43.BackgroundImage")));
            this.panel43.Location = new System.Drawing.Point(10, 13);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(13, 18);
            this.panel43.TabIndex = 214;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(43, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Message Text:";
            // 
            // txtMessage4
            // 
            this.txtMessage4.Location = new System.Drawing.Point(170, 11);
            this.txtMessage4.MaxLength = 30;
            this.txtMessage4.Name = "txtMessage4";
            this.txtMessage4.Size = new System.Drawing.Size(197, 20);
            this.txtMessage4.TabIndex = 1;
            this.txtMessage4.TextChanged += new System.EventHandler(this.GenEvent);
            
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Triggered on Setpoint(s)";
            // 
            // pnlMessage4_SP1
            // 
            this.pnlMessage4_SP1.Location = new System.Drawing.Point(170, 37);
            this.pnlMessage4_SP1.Name = "pnlMessage4_SP1";
            this.pnlMessage4_SP1.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP1.TabIndex = 198;
            // 
            // pnlMessage4_SP2
            // 
            this.pnlMessage4_SP2.Location = new System.Drawing.Point(195, 37);
            this.pnlMessage4_SP2.Name = "pnlMessage4_SP2";
            this.pnlMessage4_SP2.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP2.TabIndex = 199;
            // 
            // pnlMessage4_SP3
            // 
            this.pnlMessage4_SP3.Location = new System.Drawing.Point(220, 37);
            this.pnlMessage4_SP3.Name = "pnlMessage4_SP3";
            this.pnlMessage4_SP3.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP3.TabIndex = 200;
            // 
            // pnlMessage4_SP4
            // 
            this.pnlMessage4_SP4.Location = new System.Drawing.Point(245, 37);
            this.pnlMessage4_SP4.Name = "pnlMessage4_SP4";
            this.pnlMessage4_SP4.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP4.TabIndex = 201;
            // 
            // pnlMessage4_SP5
            // 
            this.pnlMessage4_SP5.Location = new System.Drawing.Point(270, 37);
            this.pnlMessage4_SP5.Name = "pnlMessage4_SP5";
            this.pnlMessage4_SP5.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP5.TabIndex = 202;
            // 
            // pnlMessage4_SP6
            // 
            this.pnlMessage4_SP6.Location = new System.Drawing.Point(295, 37);
            this.pnlMessage4_SP6.Name = "pnlMessage4_SP6";
            this.pnlMessage4_SP6.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP6.TabIndex = 203;
            // 
            // pnlMessage4_SP7
            // 
            this.pnlMessage4_SP7.Location = new System.Drawing.Point(320, 37);
            this.pnlMessage4_SP7.Name = "pnlMessage4_SP7";
            this.pnlMessage4_SP7.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP7.TabIndex = 204;
            // 
            // pnlMessage4_SP8
            // 
            this.pnlMessage4_SP8.Location = new System.Drawing.Point(345, 37);
            this.pnlMessage4_SP8.Name = "pnlMessage4_SP8";
            this.pnlMessage4_SP8.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP8.TabIndex = 205;
            // 
            // pnlMessage4_SP9
            // 
            this.pnlMessage4_SP9.Location = new System.Drawing.Point(170, 60);
            this.pnlMessage4_SP9.Name = "pnlMessage4_SP9";
            this.pnlMessage4_SP9.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP9.TabIndex = 206;
            // 
            // pnlMessage4_SP10
            // 
            this.pnlMessage4_SP10.Location = new System.Drawing.Point(195, 60);
            this.pnlMessage4_SP10.Name = "pnlMessage4_SP10";
            this.pnlMessage4_SP10.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP10.TabIndex = 207;
            // 
            // pnlMessage4_SP11
            // 
            this.pnlMessage4_SP11.Location = new System.Drawing.Point(220, 60);
            this.pnlMessage4_SP11.Name = "pnlMessage4_SP11";
            this.pnlMessage4_SP11.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP11.TabIndex = 208;
            // 
            // pnlMessage4_SP12
            // 
            this.pnlMessage4_SP12.Location = new System.Drawing.Point(245, 60);
            this.pnlMessage4_SP12.Name = "pnlMessage4_SP12";
            this.pnlMessage4_SP12.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP12.TabIndex = 209;
            // 
            // pnlMessage4_SP13
            // 
            this.pnlMessage4_SP13.Location = new System.Drawing.Point(270, 60);
            this.pnlMessage4_SP13.Name = "pnlMessage4_SP13";
            this.pnlMessage4_SP13.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP13.TabIndex = 210;
            // 
            // pnlMessage4_SP14
            // 
            this.pnlMessage4_SP14.Location = new System.Drawing.Point(295, 60);
            this.pnlMessage4_SP14.Name = "pnlMessage4_SP14";
            this.pnlMessage4_SP14.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP14.TabIndex = 211;
            // 
            // pnlMessage4_SP15
            // 
            this.pnlMessage4_SP15.Location = new System.Drawing.Point(320, 60);
            this.pnlMessage4_SP15.Name = "pnlMessage4_SP15";
            this.pnlMessage4_SP15.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP15.TabIndex = 212;
            // 
            // pnlMessage4_SP16
            // 
            this.pnlMessage4_SP16.Location = new System.Drawing.Point(345, 60);
            this.pnlMessage4_SP16.Name = "pnlMessage4_SP16";
            this.pnlMessage4_SP16.Size = new System.Drawing.Size(22, 20);
            this.pnlMessage4_SP16.TabIndex = 213;
            // 
            // ModemWiFi_AlertsUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlAlert4);
            this.Controls.Add(this.pnlAlert3);
            this.Controls.Add(this.pnlAlert2);
            this.Controls.Add(this.pnlAlert1);
            this.Controls.Add(this.pnlAlertMessagesUnderbar);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlAlertSettingsUnderbar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.numNotificationAttempts);
            this.Controls.Add(this.numNotificationIntv);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Name = "ModemWiFi_AlertsUC";
            this.Size = new System.Drawing.Size(476, 594);
            ((System.ComponentModel.ISupportInitialize)(this.numNotificationAttempts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNotificationIntv)).EndInit();
            this.pnlAlert1.ResumeLayout(false);
            this.pnlAlert1.PerformLayout();
            this.pnlAlert2.ResumeLayout(false);
            this.pnlAlert2.PerformLayout();
            this.pnlAlert3.ResumeLayout(false);
            this.pnlAlert3.PerformLayout();
            this.pnlAlert4.ResumeLayout(false);
            this.pnlAlert4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
