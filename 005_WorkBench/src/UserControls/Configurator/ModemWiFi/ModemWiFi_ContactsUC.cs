/*
 * Edits up to eight SMS contacts and eight email contacts, each with an on/off switch, plus a
 * business-hours window, for a configurator tab. LoadUI fills the controls from Solnonix.device's
 * plugin and decides which columns are visible and where they sit. SaveUI copies the controls back
 * into Solnonix.deviceAlt's plugin and marks it altered. Rows are addressed by index 0 to 7
 * through four parallel arrays built in the constructor, and each row's switch state lives in its
 * panel's Tag as "1" or "0". Empty text boxes show a gray placeholder word, and SaveUI uses that
 * gray colour to tell a placeholder from real input; LoadUI must run before SaveUI because it sets
 * the visibility flags that decide which columns are saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

using Define.Utilities;

namespace WorkBench.UserControls.Configurator.ModemWiFi
{
    /// <summary>
    /// Tab page derived from BaseTabClassUC; loadSuccess, ValueChanged and ToggleDivVis are
    /// inherited from that base.
    /// </summary>
    public class ModemWiFi_ContactsUC : WorkBench.DataClasses.BaseTabClassUC
    {

        #region Variables

        /// <summary>
        /// These record which columns LoadUI last showed. Both start false, so a SaveUI before any
        /// LoadUI writes only the business hours.
        /// </summary>
        bool smsIsVis = false;
        bool emailIsVis = false;

        private const string id_contacts                   = "contacts";
        private const string id_bizHours                   = "business-hours";
        private const string id_afterHours                 = "after-hours";
        private const string id_emergContacts3             = "emergency-contacts-3";
        private const string id_emergContacts4             = "emergency-contacts-4";
        private const string id_dataLogEmail               = "data-log-email";

        /// <summary>
        /// Parallel per-row lookups filled in the constructor. Index i in each array belongs to
        /// contact row i, which is also bit i of the matching enabled-flags value.
        /// </summary>
        Panel[] arrRef_ActiveSMS  = { };
        Panel[] arrRef_ActiveEmail = { };
        TextBox[] arrRef_TxtSMS   = { };
        TextBox[] arrRef_TxtEmail = { };

        /// <summary>
        /// The gray colour marks a text box that shows its placeholder. Gen_KeyPress and SaveUI
        /// test ForeColor rather than the text, so real input must be drawn in enteredTextColor.
        /// </summary>
        System.Drawing.Color enteredTextColor = Color.Black;
        System.Drawing.Color descriptionTextColor = Color.DarkGray;
        string descriptionSMS   = "SMS";
        string descriptionEmail = "Email";

        #endregion Variables


        #region Constructor


        public ModemWiFi_ContactsUC()
        {
            InitializeComponent();


            arrRef_ActiveSMS = new Panel[] { pnlSMSActive1, pnlSMSActive2, pnlSMSActive3, pnlSMSActive4, pnlSMSActive5, pnlSMSActive6, pnlSMSActive7, pnlSMSActive8 };
            arrRef_ActiveEmail = new Panel[] { pnlEmailActive1, pnlEmailActive2, pnlEmailActive3, pnlEmailActive4, pnlEmailActive5, pnlEmailActive6, pnlEmailActive7, pnlEmailActive8 };

            arrRef_TxtSMS = new TextBox[] { txtSMS1, txtSMS2, txtSMS3, txtSMS4, txtSMS5, txtSMS6, txtSMS7, txtSMS8 };
            arrRef_TxtEmail = new TextBox[] { txtEmail1, txtEmail2, txtEmail3, txtEmail4, txtEmail5, txtEmail6, txtEmail7, txtEmail8 };

            // The loop count of 8 matches every array above, so adding rows means growing all four
            // arrays together. Both text columns share Gen_KeyPress and GenChangeEvent but have
            // their own placeholder handlers.
            for (int i = 0; i < 8; i++)
            {
                arrRef_ActiveSMS[i].MouseDown += new MouseEventHandler(ActiveGen_MouseDown);
                arrRef_ActiveEmail[i].MouseDown += new MouseEventHandler(ActiveGen_MouseDown);

                arrRef_TxtSMS[i].Enter += new EventHandler(SMS_Enter);
                arrRef_TxtSMS[i].Leave += new EventHandler(SMS_Leave);
                arrRef_TxtSMS[i].KeyPress += new KeyPressEventHandler(Gen_KeyPress);
                arrRef_TxtSMS[i].TextChanged += new EventHandler(GenChangeEvent);
                
                arrRef_TxtEmail[i].Enter += new EventHandler(Email_Enter);
                arrRef_TxtEmail[i].Leave += new EventHandler(Email_Leave);
                arrRef_TxtEmail[i].KeyPress += new KeyPressEventHandler(Gen_KeyPress);
                arrRef_TxtEmail[i].TextChanged += new EventHandler(GenChangeEvent);
            }
        }

        #endregion Constructor





        #region Public Methods

        /// <summary>
        /// SMS rows are shown only when the device reports a modem, while email rows are always
        /// shown. The method sets the inherited loadSuccess and then adjusts the page sections
        /// through CustomizeHTML; err is left untouched.
        /// </summary>
        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadUI(Solnonix.device.hasModem, true);

            CustomizeHTML();
            return loadSuccess;
        }



        /// <summary>
        /// Fills every visible row from Solnonix.device's plugin. It returns false with the
        /// controls partly filled when the plugin is missing, cannot be read, or is not ModemData
        /// while SMS is shown. That last check sits inside the loop, so it fails before row 0 is
        /// filled.
        /// </summary>
        public bool LoadUI(bool smsIsVis, bool emailIsVis)
        {
            this.smsIsVis = smsIsVis;
            this.emailIsVis = emailIsVis;
            MainUC mainUC = (MainUC)this.Parent.Parent;

            DataClasses.PluginBase plugin = Solnonix.device.pluginBase;
            if (plugin == null)
                return false;
            if (!Solnonix.isSimMode && !plugin.hasBeenRead && !plugin.ReadAllProperties()) return false;   // not read yet (also after an Apply): read from the device

            #region Visibility and Positions


            Panel pnlContain_SMS_1 = pnlContain_SMS_1_2;
            Panel pnlContain_SMS_3 = pnlContain_SMS_3_4;
            Panel pnlContain_SMS_5 = pnlContain_SMS_5_6;
            // Each column's four container panels are shown or hidden together.
            pnlContain_SMS_7_8.Visible = pnlContain_SMS_5_6.Visible = pnlContain_SMS_3_4.Visible = pnlContain_SMS_1_2.Visible = smsIsVis;

            Panel pnlContain_Email_1 = pnlContain_Email_1_2;
            Panel pnlContain_Email_3 = pnlContain_Email_3_4;
            Panel pnlContain_Email_5 = pnlContain_Email_5_6;
            pnlContain_Email_7_8.Visible = pnlContain_Email_5_6.Visible = pnlContain_Email_3_4.Visible = pnlContain_Email_1_2.Visible = emailIsVis;


            int xPos_Left = 0;
            int xPos_Right = 0;
            // With both columns shown, email moves right by the SMS container width, which is 191
            // in the designer. With only one column shown, both stay at x = 0, so the lone column
            // sits flush left.
            if (smsIsVis && emailIsVis)
                xPos_Right += pnlContain_SMS_1.Width;

            pnlContain_SMS_1_2.Location   = new Point(xPos_Left, pnlContain_SMS_1_2.Location.Y);
            pnlContain_SMS_3_4.Location = new Point(xPos_Left, pnlContain_SMS_3_4.Location.Y);
            pnlContain_SMS_5_6.Location = new Point(xPos_Left, pnlContain_SMS_5_6.Location.Y);
            pnlContain_SMS_7_8.Location = new Point(xPos_Left, pnlContain_SMS_7_8.Location.Y);

            // Email containers borrow the Y of the matching SMS container so the two rows line up.
            pnlContain_Email_1_2.Location   = new Point(xPos_Right, pnlContain_SMS_1_2.Location.Y);
            pnlContain_Email_3_4.Location = new Point(xPos_Right, pnlContain_SMS_3_4.Location.Y);
            pnlContain_Email_5_6.Location = new Point(xPos_Right, pnlContain_SMS_5_6.Location.Y);
            pnlContain_Email_7_8.Location = new Point(xPos_Right, pnlContain_SMS_7_8.Location.Y);
            #endregion Visibility and Positions


            // BusinessHours
            TimeSpan startTime = new TimeSpan(0, (int)plugin.startOfDay.value, 0);
            // startOfDay and endOfDay hold minutes since midnight: 510 becomes 08:30 and 1080
            // becomes 18:00. A value of 1440 or more rolls into the next day's date.
            TimeSpan endTime = new TimeSpan(0, (int)plugin.endOfDay.value, 0);
            DateTime now = DateTime.Now;
            // Today's midnight is the base because the pickers show only the time part.
            DateTime date = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);

            // Assigning the pickers' values can raise their ValueChanged handlers, so ValueChanged
            // may run during loading; setting the text boxes below does the same through
            // TextChanged.
            dtpBizHours_From.Value = date + startTime;
            dtpBizHours_To.Value = date + endTime;


            for (int i = 0; i < 8; i++)
            {
                if (smsIsVis)
                {
                    if (!(plugin is DataClasses.ModemData))
                        return false;

                    DataClasses.ModemData modemData = plugin as DataClasses.ModemData;

                    // TEXTBOXES
                    string contactName = Solnonix.device.modemData.smsContactNumbers[i].value == null ? "" : Solnonix.device.modemData.smsContactNumbers[i].value.Trim();
                    // An SMS number that is blank or exactly "---" is shown as the placeholder.
                    // For email, only a blank value is treated that way.
                    if (contactName == "" || contactName == "---")
                    {
                        arrRef_TxtSMS[i].ForeColor = descriptionTextColor;
                        arrRef_TxtSMS[i].Text = descriptionSMS;
                    }
                    else
                    {
                        arrRef_TxtSMS[i].ForeColor = enteredTextColor;
                        arrRef_TxtSMS[i].Text = contactName;
                    }
                    // MaxLength comes from the field's stringLength and replaces the 30 or 62 set
                    // in the designer.
                    arrRef_TxtSMS[i].MaxLength = Solnonix.device.modemData.smsContactNumbers[i].stringLength;


                    // Row i's switch follows bit i of smsEnabledFlags as tested by
                    // Helper.IsBitSet. The Tag set alongside it is what SaveUI and
                    // ActiveGen_MouseDown read.
                    if (Helper.IsBitSet(i, Solnonix.device.modemData.smsEnabledFlags.value))
                    {
                        SetSwitchImage(arrRef_ActiveSMS[i], "switch_On.png");
                        arrRef_ActiveSMS[i].Tag = "1";
                    }
                    else
                    {
                        SetSwitchImage(arrRef_ActiveSMS[i], "switch_Off.png");
                        arrRef_ActiveSMS[i].Tag = "0";
                    }
                }


                if (emailIsVis)
                {
                    // Email values come from the plugin itself rather than through modemData, so
                    // they load even when the plugin is not ModemData.
                    string contactName = plugin.emailContactAddresses[i].value == null ? "" : plugin.emailContactAddresses[i].value.Trim();
                    
                    // TEXTBOXES
                    if (contactName == "")
                    {
                        arrRef_TxtEmail[i].ForeColor = descriptionTextColor;
                        arrRef_TxtEmail[i].Text = descriptionEmail;
                    }
                    else
                    {
                        arrRef_TxtEmail[i].ForeColor = enteredTextColor;
                        arrRef_TxtEmail[i].Text = contactName;
                    }
                    arrRef_TxtEmail[i].MaxLength = plugin.emailContactAddresses[i].stringLength;


                    if (Helper.IsBitSet(i, plugin.emailEnabledFlags.value))
                    {
                        SetSwitchImage(arrRef_ActiveEmail[i], "switch_On.png");
                        arrRef_ActiveEmail[i].Tag = "1";
                    }
                    else
                    {
                        SetSwitchImage(arrRef_ActiveEmail[i], "switch_Off.png");
                        arrRef_ActiveEmail[i].Tag = "0";
                    }
                }
            }
            return true;
        }



        /// <summary>
        /// Writes to Solnonix.deviceAlt, not to the device that LoadUI read from. Only columns that
        /// LoadUI made visible are written; hidden rows and their flag bits keep whatever deviceAlt
        /// already holds.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            MainUC mainUC = (MainUC)this.Parent.Parent;
            DataClasses.PluginBase plugin = Solnonix.deviceAlt.pluginBase;
            if (plugin == null)
            {
                err = "Object is null";
                return false;
            }

            DateTime _from = this.dtpBizHours_From.Value;
            DateTime _to   = this.dtpBizHours_To.Value;

            // Converts the times back to minutes since midnight. Convert.ToUInt16 rounds the
            // double, so 17:45 gives 1065.
            plugin.startOfDay.value = Convert.ToUInt16(_from.TimeOfDay.TotalMinutes);
            plugin.endOfDay.value = Convert.ToUInt16(_to.TimeOfDay.TotalMinutes);



            // Both masks start from existing values so only the visible column's bits 0 to 7 are
            // rewritten. The SMS mask is seeded from Solnonix.device and the email mask from
            // deviceAlt's plugin.
            int enabledGen = Solnonix.device.modemData.smsEnabledFlags.value;
            int enabledEmail = plugin.emailEnabledFlags.value;

            for (int i = 0; i < 8; i++)
            {
                if (smsIsVis)
                {
                    // A gray box still holds the placeholder word, so it is stored as an empty
                    // string.
                    string txt = (arrRef_TxtSMS[i].ForeColor == Color.DarkGray) ? "" : arrRef_TxtSMS[i].Text;
                    Solnonix.deviceAlt.modemData.smsContactNumbers[i].value = txt;


                    if (arrRef_ActiveSMS[i].Tag.ToString() == "1")
                        Helper.SetBit(i, ref enabledGen);
                    else
                        Helper.ClearBit(i, ref enabledGen);
                }


                if (emailIsVis)
                {
                    string txt = (arrRef_TxtEmail[i].ForeColor == Color.DarkGray) ? "" : arrRef_TxtEmail[i].Text;
                    plugin.emailContactAddresses[i].value = txt;


                    if (arrRef_ActiveEmail[i].Tag.ToString() == "1")
                        Helper.SetBit(i, ref enabledEmail);
                    else
                        Helper.ClearBit(i, ref enabledEmail);
                }
            }

            // The byte cast keeps bits 0 to 7, which covers all eight rows.
            if (smsIsVis)
                Solnonix.deviceAlt.modemData.smsEnabledFlags.value = (byte)enabledGen;
            if (emailIsVis)
                plugin.emailEnabledFlags.value = (byte)enabledEmail;


            // Flags deviceAlt's plugin as edited after both masks and all texts are written.
            Solnonix.deviceAlt.pluginAltered = true;
            return true;
        }

        #endregion Public Methods



        #region Events

        private void GenChangeEvent(object sender, System.EventArgs e)
        {
            ValueChanged();
        }


        private void dtpBizHours_From_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged();
        }
        private void dtpBizHours_To_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged();
        }


        /// <summary>
        /// Shared click handler for all sixteen switch panels. It flips Tag between "1" and "0" and
        /// swaps the image to match. It relies on LoadUI having set Tag, since the designer leaves
        /// Tag unset.
        /// </summary>
        private void ActiveGen_MouseDown(object sender, MouseEventArgs e)
        {
            Panel pnl = (Panel)sender;

            if (pnl.Tag.ToString() == "1")
            {
                SetSwitchImage(pnl, "switch_Off.png");
                pnl.Tag = "0";
            }
            else
            {
                SetSwitchImage(pnl, "switch_On.png");
                pnl.Tag = "1";
            }
            ValueChanged();
        }



        /// <summary>
        /// Image.FromFile keeps its file open until the image is disposed. The previous image is
        /// therefore disposed only after the new one is assigned, never while the panel still shows
        /// it.
        /// </summary>
        private void SetSwitchImage(Panel pnl, string fileName)
        {
            Image old = pnl.BackgroundImage;
            pnl.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + fileName);
            if (old != null)
                old.Dispose();
        }



        /// <summary>
        /// Shows the contacts section and hides the two other sections through the inherited
        /// ToggleDivVis.
        /// </summary>
        public override void CustomizeHTML()
        {
            // GEN-MODEM
            ToggleDivVis("allGenModem", false);


            // CONTACTS
            ToggleDivVis("allContacts", true);

            // EVENTS
            ToggleDivVis("allEvents", false);
        }






        /// <summary>
        /// Typing into a box that still shows the gray placeholder clears it first, so the
        /// keystroke lands in an empty box drawn in the entered colour.
        /// </summary>
        private void Gen_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            if (txtBox.ForeColor == descriptionTextColor)
            {
                txtBox.Text = "";
                txtBox.ForeColor = enteredTextColor;
            }
            ValueChanged();
        }
        /// <summary>
        /// Clears the placeholder on focus. The test is on the text, so a box whose entry is
        /// exactly "SMS" is cleared as well.
        /// </summary>
        private void SMS_Enter(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            if (txtBox.Text == descriptionSMS)
            {
                txtBox.Text = "";
                txtBox.ForeColor = enteredTextColor;
            }
        }
        /// <summary>
        /// On leaving, a blank or whitespace-only box gets the placeholder back in gray, and SaveUI
        /// then saves it as empty.
        /// </summary>
        private void SMS_Leave(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            if (txtBox.Text.Trim() == "")
            {
                txtBox.Text = descriptionSMS;
                txtBox.ForeColor = descriptionTextColor;
            }
        }


        /// <summary>
        /// Same placeholder handling as the SMS pair, using "Email" as the word.
        /// </summary>
        private void Email_Enter(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            if (txtBox.Text == descriptionEmail)
            {
                txtBox.Text = "";
                txtBox.ForeColor = enteredTextColor;
            }
        }
        private void Email_Leave(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            if (txtBox.Text.Trim() == "")
            {
                txtBox.Text = descriptionEmail;
                txtBox.ForeColor = descriptionTextColor;
            }
        }


        #endregion Events





        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModemWiFi_ContactsUC));
            this.txtSMS4 = new System.Windows.Forms.TextBox();
            this.txtSMS3 = new System.Windows.Forms.TextBox();
            this.txtSMS2 = new System.Windows.Forms.TextBox();
            this.txtSMS1 = new System.Windows.Forms.TextBox();
            this.txtEmail4 = new System.Windows.Forms.TextBox();
            this.txtEmail3 = new System.Windows.Forms.TextBox();
            this.txtEmail2 = new System.Windows.Forms.TextBox();
            this.txtEmail1 = new System.Windows.Forms.TextBox();
            this.dtpBizHours_From = new System.Windows.Forms.DateTimePicker();
            this.dtpBizHours_To = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlSMSActive1 = new System.Windows.Forms.Panel();
            this.pnlSMSActive2 = new System.Windows.Forms.Panel();
            this.pnlSMSActive3 = new System.Windows.Forms.Panel();
            this.pnlSMSActive4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlEmailActive4 = new System.Windows.Forms.Panel();
            this.pnlEmailActive3 = new System.Windows.Forms.Panel();
            this.pnlEmailActive2 = new System.Windows.Forms.Panel();
            this.pnlEmailActive1 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlGroup1BG = new System.Windows.Forms.Panel();
            this.pnlContactsUnderbar = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtEmail5 = new System.Windows.Forms.TextBox();
            this.txtEmail6 = new System.Windows.Forms.TextBox();
            this.txtSMS5 = new System.Windows.Forms.TextBox();
            this.txtSMS6 = new System.Windows.Forms.TextBox();
            this.pnlSMSActive5 = new System.Windows.Forms.Panel();
            this.pnlSMSActive6 = new System.Windows.Forms.Panel();
            this.pnlEmailActive5 = new System.Windows.Forms.Panel();
            this.pnlEmailActive6 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.txtEmail7 = new System.Windows.Forms.TextBox();
            this.txtEmail8 = new System.Windows.Forms.TextBox();
            this.txtSMS7 = new System.Windows.Forms.TextBox();
            this.txtSMS8 = new System.Windows.Forms.TextBox();
            this.pnlSMSActive7 = new System.Windows.Forms.Panel();
            this.pnlSMSActive8 = new System.Windows.Forms.Panel();
            this.pnlEmailActive7 = new System.Windows.Forms.Panel();
            this.pnlEmailActive8 = new System.Windows.Forms.Panel();
            this.pnlGroup3BG = new System.Windows.Forms.Panel();
            this.pnlContain_SMS_7_8 = new System.Windows.Forms.Panel();
            this.pnlContain_SMS_5_6 = new System.Windows.Forms.Panel();
            this.pnlContain_SMS_3_4 = new System.Windows.Forms.Panel();
            this.pnlContain_Email_7_8 = new System.Windows.Forms.Panel();
            this.pnlContain_Email_5_6 = new System.Windows.Forms.Panel();
            this.pnlContain_Email_3_4 = new System.Windows.Forms.Panel();
            this.pnlContain_Email_1_2 = new System.Windows.Forms.Panel();
            this.pnlContain_SMS_1_2 = new System.Windows.Forms.Panel();
            this.panel11.SuspendLayout();
            this.pnlContain_Email_7_8.SuspendLayout();
            this.pnlContain_SMS_7_8.SuspendLayout();
            this.pnlGroup3BG.SuspendLayout();
            this.pnlContain_SMS_5_6.SuspendLayout();
            this.pnlContain_Email_5_6.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlContain_SMS_3_4.SuspendLayout();
            this.pnlContain_Email_3_4.SuspendLayout();
            this.pnlGroup1BG.SuspendLayout();
            this.pnlContain_Email_1_2.SuspendLayout();
            this.pnlContain_SMS_1_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSMS4
            // 
            this.txtSMS4.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSMS4.Location = new System.Drawing.Point(10, 29);
            this.txtSMS4.MaxLength = 30;
            this.txtSMS4.Name = "txtSMS4";
            this.txtSMS4.Size = new System.Drawing.Size(123, 20);
            this.txtSMS4.TabIndex = 53;
            this.txtSMS4.Text = "SMS";
            // 
            // txtSMS3
            // 
            this.txtSMS3.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSMS3.Location = new System.Drawing.Point(10, 3);
            this.txtSMS3.MaxLength = 30;
            this.txtSMS3.Name = "txtSMS3";
            this.txtSMS3.Size = new System.Drawing.Size(123, 20);
            this.txtSMS3.TabIndex = 52;
            this.txtSMS3.Text = "SMS";
            // 
            // txtSMS2
            // 
            this.txtSMS2.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSMS2.Location = new System.Drawing.Point(10, 29);
            this.txtSMS2.MaxLength = 30;
            this.txtSMS2.Name = "txtSMS2";
            this.txtSMS2.Size = new System.Drawing.Size(123, 20);
            this.txtSMS2.TabIndex = 51;
            this.txtSMS2.Text = "SMS";
            // 
            // txtSMS1
            // 
            this.txtSMS1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSMS1.Location = new System.Drawing.Point(10, 3);
            this.txtSMS1.MaxLength = 30;
            this.txtSMS1.Name = "txtSMS1";
            this.txtSMS1.Size = new System.Drawing.Size(123, 20);
            this.txtSMS1.TabIndex = 50;
            this.txtSMS1.Text = "SMS";
            // 
            // txtEmail4
            // 
            this.txtEmail4.ForeColor = System.Drawing.Color.DarkGray;
            this.txtEmail4.Location = new System.Drawing.Point(10, 29);
            this.txtEmail4.MaxLength = 62;
            this.txtEmail4.Name = "txtEmail4";
            this.txtEmail4.Size = new System.Drawing.Size(159, 20);
            this.txtEmail4.TabIndex = 67;
            this.txtEmail4.Text = "Email";
            // 
            // txtEmail3
            // 
            this.txtEmail3.ForeColor = System.Drawing.Color.DarkGray;
            this.txtEmail3.Location = new System.Drawing.Point(10, 3);
            this.txtEmail3.MaxLength = 62;
            this.txtEmail3.Name = "txtEmail3";
            this.txtEmail3.Size = new System.Drawing.Size(159, 20);
            this.txtEmail3.TabIndex = 66;
            this.txtEmail3.Text = "Email";
            // 
            // txtEmail2
            // 
            this.txtEmail2.ForeColor = System.Drawing.Color.DarkGray;
            this.txtEmail2.Location = new System.Drawing.Point(10, 29);
            this.txtEmail2.MaxLength = 62;
            this.txtEmail2.Name = "txtEmail2";
            this.txtEmail2.Size = new System.Drawing.Size(164, 20);
            this.txtEmail2.TabIndex = 65;
            this.txtEmail2.Text = "Email";
            // 
            // txtEmail1
            // 
            this.txtEmail1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtEmail1.Location = new System.Drawing.Point(10, 3);
            this.txtEmail1.MaxLength = 62;
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Size = new System.Drawing.Size(164, 20);
            this.txtEmail1.TabIndex = 64;
            this.txtEmail1.Text = "Email";
            // 
            // dtpBizHours_From
            // 
            this.dtpBizHours_From.CustomFormat = "hh:mm tt";
            this.dtpBizHours_From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBizHours_From.Location = new System.Drawing.Point(147, 29);
            this.dtpBizHours_From.Name = "dtpBizHours_From";
            this.dtpBizHours_From.ShowUpDown = true;
            this.dtpBizHours_From.Size = new System.Drawing.Size(106, 20);
            this.dtpBizHours_From.TabIndex = 81;
            this.dtpBizHours_From.ValueChanged += new System.EventHandler(this.dtpBizHours_From_ValueChanged);
            // 
            // dtpBizHours_To
            // 
            this.dtpBizHours_To.CustomFormat = "hh:mm tt";
            this.dtpBizHours_To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBizHours_To.Location = new System.Drawing.Point(289, 29);
            this.dtpBizHours_To.Name = "dtpBizHours_To";
            this.dtpBizHours_To.ShowUpDown = true;
            this.dtpBizHours_To.Size = new System.Drawing.Size(112, 20);
            this.dtpBizHours_To.TabIndex = 82;
            this.dtpBizHours_To.ValueChanged += new System.EventHandler(this.dtpBizHours_To_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(260, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 84;
            this.label5.Text = "to";
            // 
            // pnlSMSActive1
            // 
            this.pnlSMSActive1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSMSActive1.BackgroundImage")));
            this.pnlSMSActive1.Location = new System.Drawing.Point(139, 2);
            this.pnlSMSActive1.Name = "pnlSMSActive1";
            this.pnlSMSActive1.Size = new System.Drawing.Size(50, 23);
            this.pnlSMSActive1.TabIndex = 89;
            // 
            // pnlSMSActive2
            // 
            this.pnlSMSActive2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSMSActive2.BackgroundImage")));
            this.pnlSMSActive2.Location = new System.Drawing.Point(139, 28);
            this.pnlSMSActive2.Name = "pnlSMSActive2";
            this.pnlSMSActive2.Size = new System.Drawing.Size(50, 23);
            this.pnlSMSActive2.TabIndex = 90;
            // 
            // pnlSMSActive3
            // 
            this.pnlSMSActive3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSMSActive3.BackgroundImage")));
            this.pnlSMSActive3.Location = new System.Drawing.Point(139, 2);
            this.pnlSMSActive3.Name = "pnlSMSActive3";
            this.pnlSMSActive3.Size = new System.Drawing.Size(50, 23);
            this.pnlSMSActive3.TabIndex = 90;
            // 
            // pnlSMSActive4
            // 
            this.pnlSMSActive4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSMSActive4.BackgroundImage")));
            this.pnlSMSActive4.Location = new System.Drawing.Point(139, 28);
            this.pnlSMSActive4.Name = "pnlSMSActive4";
            this.pnlSMSActive4.Size = new System.Drawing.Size(50, 23);
            this.pnlSMSActive4.TabIndex = 91;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(8, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 13);
            this.label2.TabIndex = 97;
            this.label2.Text = "Business hours Mon to Fri,";
            // 
            // pnlEmailActive4
            // 
            this.pnlEmailActive4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEmailActive4.BackgroundImage")));
            this.pnlEmailActive4.Location = new System.Drawing.Point(182, 28);
            this.pnlEmailActive4.Name = "pnlEmailActive4";
            this.pnlEmailActive4.Size = new System.Drawing.Size(50, 23);
            this.pnlEmailActive4.TabIndex = 101;
            // 
            // pnlEmailActive3
            // 
            this.pnlEmailActive3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEmailActive3.BackgroundImage")));
            this.pnlEmailActive3.Location = new System.Drawing.Point(182, 2);
            this.pnlEmailActive3.Name = "pnlEmailActive3";
            this.pnlEmailActive3.Size = new System.Drawing.Size(50, 23);
            this.pnlEmailActive3.TabIndex = 99;
            // 
            // pnlEmailActive2
            // 
            this.pnlEmailActive2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEmailActive2.BackgroundImage")));
            this.pnlEmailActive2.Location = new System.Drawing.Point(180, 28);
            this.pnlEmailActive2.Name = "pnlEmailActive2";
            this.pnlEmailActive2.Size = new System.Drawing.Size(50, 23);
            this.pnlEmailActive2.TabIndex = 100;
            // 
            // pnlEmailActive1
            // 
            this.pnlEmailActive1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEmailActive1.BackgroundImage")));
            this.pnlEmailActive1.Location = new System.Drawing.Point(180, 2);
            this.pnlEmailActive1.Name = "pnlEmailActive1";
            this.pnlEmailActive1.Size = new System.Drawing.Size(50, 23);
            this.pnlEmailActive1.TabIndex = 98;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(60, 16);
            this.panel1.TabIndex = 107;
            // 
            // pnlGroup1BG
            // 
            this.pnlGroup1BG.BackColor = System.Drawing.Color.LightGray;
            this.pnlGroup1BG.Controls.Add(this.pnlContain_Email_1_2);
            this.pnlGroup1BG.Controls.Add(this.pnlContain_SMS_1_2);
            this.pnlGroup1BG.Controls.Add(this.panel2);
            this.pnlGroup1BG.Controls.Add(this.label2);
            this.pnlGroup1BG.Controls.Add(this.dtpBizHours_From);
            this.pnlGroup1BG.Controls.Add(this.dtpBizHours_To);
            this.pnlGroup1BG.Controls.Add(this.label5);
            this.pnlGroup1BG.Location = new System.Drawing.Point(20, 91);
            this.pnlGroup1BG.Name = "pnlGroup1BG";
            this.pnlGroup1BG.Size = new System.Drawing.Size(435, 114);
            this.pnlGroup1BG.TabIndex = 108;
            // 
            // pnlContactsUnderbar
            // 
            this.pnlContactsUnderbar.BackColor = System.Drawing.Color.LightGray;
            this.pnlContactsUnderbar.Location = new System.Drawing.Point(20, 78);
            this.pnlContactsUnderbar.Name = "pnlContactsUnderbar";
            this.pnlContactsUnderbar.Size = new System.Drawing.Size(435, 1);
            this.pnlContactsUnderbar.TabIndex = 109;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Location = new System.Drawing.Point(10, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(141, 13);
            this.panel2.TabIndex = 108;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Location = new System.Drawing.Point(10, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(124, 13);
            this.panel3.TabIndex = 111;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Controls.Add(this.pnlContain_SMS_3_4);
            this.panel6.Controls.Add(this.pnlContain_Email_3_4);
            this.panel6.Location = new System.Drawing.Point(20, 205);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(435, 88);
            this.panel6.TabIndex = 113;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Location = new System.Drawing.Point(10, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(172, 13);
            this.panel5.TabIndex = 111;
            // 
            // txtEmail5
            // 
            this.txtEmail5.ForeColor = System.Drawing.Color.DarkGray;
            this.txtEmail5.Location = new System.Drawing.Point(10, 3);
            this.txtEmail5.MaxLength = 62;
            this.txtEmail5.Name = "txtEmail5";
            this.txtEmail5.Size = new System.Drawing.Size(159, 20);
            this.txtEmail5.TabIndex = 66;
            this.txtEmail5.Text = "Email";
            // 
            // txtEmail6
            // 
            this.txtEmail6.ForeColor = System.Drawing.Color.DarkGray;
            this.txtEmail6.Location = new System.Drawing.Point(10, 29);
            this.txtEmail6.MaxLength = 62;
            this.txtEmail6.Name = "txtEmail6";
            this.txtEmail6.Size = new System.Drawing.Size(159, 20);
            this.txtEmail6.TabIndex = 67;
            this.txtEmail6.Text = "Email";
            // 
            // txtSMS5
            // 
            this.txtSMS5.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSMS5.Location = new System.Drawing.Point(10, 3);
            this.txtSMS5.MaxLength = 30;
            this.txtSMS5.Name = "txtSMS5";
            this.txtSMS5.Size = new System.Drawing.Size(123, 20);
            this.txtSMS5.TabIndex = 52;
            this.txtSMS5.Text = "SMS";
            // 
            // txtSMS6
            // 
            this.txtSMS6.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSMS6.Location = new System.Drawing.Point(10, 29);
            this.txtSMS6.MaxLength = 30;
            this.txtSMS6.Name = "txtSMS6";
            this.txtSMS6.Size = new System.Drawing.Size(123, 20);
            this.txtSMS6.TabIndex = 53;
            this.txtSMS6.Text = "SMS";
            // 
            // pnlSMSActive5
            // 
            this.pnlSMSActive5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSMSActive5.BackgroundImage")));
            this.pnlSMSActive5.Location = new System.Drawing.Point(139, 2);
            this.pnlSMSActive5.Name = "pnlSMSActive5";
            this.pnlSMSActive5.Size = new System.Drawing.Size(50, 23);
            this.pnlSMSActive5.TabIndex = 90;
            // 
            // pnlSMSActive6
            // 
            this.pnlSMSActive6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSMSActive6.BackgroundImage")));
            this.pnlSMSActive6.Location = new System.Drawing.Point(139, 28);
            this.pnlSMSActive6.Name = "pnlSMSActive6";
            this.pnlSMSActive6.Size = new System.Drawing.Size(50, 23);
            this.pnlSMSActive6.TabIndex = 91;
            // 
            // pnlEmailActive5
            // 
            this.pnlEmailActive5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEmailActive5.BackgroundImage")));
            this.pnlEmailActive5.Location = new System.Drawing.Point(182, 2);
            this.pnlEmailActive5.Name = "pnlEmailActive5";
            this.pnlEmailActive5.Size = new System.Drawing.Size(50, 23);
            this.pnlEmailActive5.TabIndex = 99;
            // 
            // pnlEmailActive6
            // 
            this.pnlEmailActive6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEmailActive6.BackgroundImage")));
            this.pnlEmailActive6.Location = new System.Drawing.Point(182, 28);
            this.pnlEmailActive6.Name = "pnlEmailActive6";
            this.pnlEmailActive6.Size = new System.Drawing.Size(50, 23);
            this.pnlEmailActive6.TabIndex = 101;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Controls.Add(this.pnlContain_Email_7_8);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.pnlContain_SMS_7_8);
            this.panel11.Location = new System.Drawing.Point(20, 381);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(435, 88);
            this.panel11.TabIndex = 115;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel12.BackgroundImage")));
            this.panel12.Location = new System.Drawing.Point(10, 12);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(172, 13);
            this.panel12.TabIndex = 111;
            // 
            // txtEmail7
            // 
            this.txtEmail7.ForeColor = System.Drawing.Color.DarkGray;
            this.txtEmail7.Location = new System.Drawing.Point(10, 3);
            this.txtEmail7.MaxLength = 62;
            this.txtEmail7.Name = "txtEmail7";
            this.txtEmail7.Size = new System.Drawing.Size(159, 20);
            this.txtEmail7.TabIndex = 66;
            this.txtEmail7.Text = "Email";
            // 
            // txtEmail8
            // 
            this.txtEmail8.ForeColor = System.Drawing.Color.DarkGray;
            this.txtEmail8.Location = new System.Drawing.Point(10, 29);
            this.txtEmail8.MaxLength = 62;
            this.txtEmail8.Name = "txtEmail8";
            this.txtEmail8.Size = new System.Drawing.Size(159, 20);
            this.txtEmail8.TabIndex = 67;
            this.txtEmail8.Text = "Email";
            // 
            // txtSMS7
            // 
            this.txtSMS7.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSMS7.Location = new System.Drawing.Point(10, 3);
            this.txtSMS7.MaxLength = 30;
            this.txtSMS7.Name = "txtSMS7";
            this.txtSMS7.Size = new System.Drawing.Size(123, 20);
            this.txtSMS7.TabIndex = 52;
            this.txtSMS7.Text = "SMS";
            // 
            // txtSMS8
            // 
            this.txtSMS8.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSMS8.Location = new System.Drawing.Point(10, 29);
            this.txtSMS8.MaxLength = 30;
            this.txtSMS8.Name = "txtSMS8";
            this.txtSMS8.Size = new System.Drawing.Size(123, 20);
            this.txtSMS8.TabIndex = 53;
            this.txtSMS8.Text = "SMS";
            // 
            // pnlSMSActive7
            // 
            this.pnlSMSActive7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSMSActive7.BackgroundImage")));
            this.pnlSMSActive7.Location = new System.Drawing.Point(139, 2);
            this.pnlSMSActive7.Name = "pnlSMSActive7";
            this.pnlSMSActive7.Size = new System.Drawing.Size(50, 23);
            this.pnlSMSActive7.TabIndex = 90;
            // 
            // pnlSMSActive8
            // 
            this.pnlSMSActive8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSMSActive8.BackgroundImage")));
            this.pnlSMSActive8.Location = new System.Drawing.Point(139, 28);
            this.pnlSMSActive8.Name = "pnlSMSActive8";
            this.pnlSMSActive8.Size = new System.Drawing.Size(50, 23);
            this.pnlSMSActive8.TabIndex = 91;
            // 
            // pnlEmailActive7
            // 
            this.pnlEmailActive7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEmailActive7.BackgroundImage")));
            this.pnlEmailActive7.Location = new System.Drawing.Point(182, 2);
            this.pnlEmailActive7.Name = "pnlEmailActive7";
            this.pnlEmailActive7.Size = new System.Drawing.Size(50, 23);
            this.pnlEmailActive7.TabIndex = 99;
            // 
            // pnlEmailActive8
            // 
            this.pnlEmailActive8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEmailActive8.BackgroundImage")));
            this.pnlEmailActive8.Location = new System.Drawing.Point(182, 28);
            this.pnlEmailActive8.Name = "pnlEmailActive8";
            this.pnlEmailActive8.Size = new System.Drawing.Size(50, 23);
            this.pnlEmailActive8.TabIndex = 101;
            // 
            // pnlGroup3BG
            // 
            this.pnlGroup3BG.BackColor = System.Drawing.Color.LightGray;
            this.pnlGroup3BG.Controls.Add(this.panel5);
            this.pnlGroup3BG.Controls.Add(this.pnlContain_SMS_5_6);
            this.pnlGroup3BG.Controls.Add(this.pnlContain_Email_5_6);
            this.pnlGroup3BG.Location = new System.Drawing.Point(20, 293);
            this.pnlGroup3BG.Name = "pnlGroup3BG";
            this.pnlGroup3BG.Size = new System.Drawing.Size(435, 88);
            this.pnlGroup3BG.TabIndex = 114;
            // 
            // pnlContain_SMS_7_8
            // 
            this.pnlContain_SMS_7_8.Controls.Add(this.txtSMS7);
            this.pnlContain_SMS_7_8.Controls.Add(this.pnlSMSActive8);
            this.pnlContain_SMS_7_8.Controls.Add(this.pnlSMSActive7);
            this.pnlContain_SMS_7_8.Controls.Add(this.txtSMS8);
            this.pnlContain_SMS_7_8.Location = new System.Drawing.Point(0, 31);
            this.pnlContain_SMS_7_8.Name = "pnlContain_SMS_7_8";
            this.pnlContain_SMS_7_8.Size = new System.Drawing.Size(191, 55);
            this.pnlContain_SMS_7_8.TabIndex = 118;
            // 
            // pnlContain_SMS_5_6
            // 
            this.pnlContain_SMS_5_6.Controls.Add(this.txtSMS5);
            this.pnlContain_SMS_5_6.Controls.Add(this.pnlSMSActive6);
            this.pnlContain_SMS_5_6.Controls.Add(this.pnlSMSActive5);
            this.pnlContain_SMS_5_6.Controls.Add(this.txtSMS6);
            this.pnlContain_SMS_5_6.Location = new System.Drawing.Point(0, 31);
            this.pnlContain_SMS_5_6.Name = "pnlContain_SMS_5_6";
            this.pnlContain_SMS_5_6.Size = new System.Drawing.Size(191, 55);
            this.pnlContain_SMS_5_6.TabIndex = 118;
            // 
            // pnlContain_SMS_3_4
            // 
            this.pnlContain_SMS_3_4.Controls.Add(this.pnlSMSActive3);
            this.pnlContain_SMS_3_4.Controls.Add(this.pnlSMSActive4);
            this.pnlContain_SMS_3_4.Controls.Add(this.txtSMS4);
            this.pnlContain_SMS_3_4.Controls.Add(this.txtSMS3);
            this.pnlContain_SMS_3_4.Location = new System.Drawing.Point(0, 31);
            this.pnlContain_SMS_3_4.Name = "pnlContain_SMS_3_4";
            this.pnlContain_SMS_3_4.Size = new System.Drawing.Size(191, 55);
            this.pnlContain_SMS_3_4.TabIndex = 116;
            // 
            // pnlContain_Email_7_8
            // 
            this.pnlContain_Email_7_8.Controls.Add(this.txtEmail7);
            this.pnlContain_Email_7_8.Controls.Add(this.pnlEmailActive8);
            this.pnlContain_Email_7_8.Controls.Add(this.txtEmail8);
            this.pnlContain_Email_7_8.Controls.Add(this.pnlEmailActive7);
            this.pnlContain_Email_7_8.Location = new System.Drawing.Point(191, 31);
            this.pnlContain_Email_7_8.Name = "pnlContain_Email_7_8";
            this.pnlContain_Email_7_8.Size = new System.Drawing.Size(236, 55);
            this.pnlContain_Email_7_8.TabIndex = 119;
            // 
            // pnlContain_Email_5_6
            // 
            this.pnlContain_Email_5_6.Controls.Add(this.txtEmail5);
            this.pnlContain_Email_5_6.Controls.Add(this.pnlEmailActive6);
            this.pnlContain_Email_5_6.Controls.Add(this.txtEmail6);
            this.pnlContain_Email_5_6.Controls.Add(this.pnlEmailActive5);
            this.pnlContain_Email_5_6.Location = new System.Drawing.Point(191, 31);
            this.pnlContain_Email_5_6.Name = "pnlContain_Email_5_6";
            this.pnlContain_Email_5_6.Size = new System.Drawing.Size(236, 55);
            this.pnlContain_Email_5_6.TabIndex = 119;
            // 
            // pnlContain_Email_3_4
            // 
            this.pnlContain_Email_3_4.Controls.Add(this.txtEmail3);
            this.pnlContain_Email_3_4.Controls.Add(this.pnlEmailActive4);
            this.pnlContain_Email_3_4.Controls.Add(this.txtEmail4);
            this.pnlContain_Email_3_4.Controls.Add(this.pnlEmailActive3);
            this.pnlContain_Email_3_4.Location = new System.Drawing.Point(191, 31);
            this.pnlContain_Email_3_4.Name = "pnlContain_Email_3_4";
            this.pnlContain_Email_3_4.Size = new System.Drawing.Size(236, 55);
            this.pnlContain_Email_3_4.TabIndex = 117;
            // 
            // pnlContain_Email_1_2
            // 
            this.pnlContain_Email_1_2.Controls.Add(this.txtEmail1);
            this.pnlContain_Email_1_2.Controls.Add(this.pnlEmailActive2);
            this.pnlContain_Email_1_2.Controls.Add(this.pnlEmailActive1);
            this.pnlContain_Email_1_2.Controls.Add(this.txtEmail2);
            this.pnlContain_Email_1_2.Location = new System.Drawing.Point(191, 55);
            this.pnlContain_Email_1_2.Name = "pnlContain_Email_1_2";
            this.pnlContain_Email_1_2.Size = new System.Drawing.Size(236, 55);
            this.pnlContain_Email_1_2.TabIndex = 116;
            // 
            // pnlContain_SMS_1_2
            // 
            this.pnlContain_SMS_1_2.Controls.Add(this.txtSMS1);
            this.pnlContain_SMS_1_2.Controls.Add(this.pnlSMSActive2);
            this.pnlContain_SMS_1_2.Controls.Add(this.pnlSMSActive1);
            this.pnlContain_SMS_1_2.Controls.Add(this.txtSMS2);
            this.pnlContain_SMS_1_2.Location = new System.Drawing.Point(0, 55);
            this.pnlContain_SMS_1_2.Name = "pnlContain_SMS_1_2";
            this.pnlContain_SMS_1_2.Size = new System.Drawing.Size(191, 55);
            this.pnlContain_SMS_1_2.TabIndex = 116;
            // 
            // ModemWiFi_ContactsUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.pnlGroup3BG);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.pnlContactsUnderbar);
            this.Controls.Add(this.pnlGroup1BG);
            this.Controls.Add(this.panel1);
            this.Name = "ModemWiFi_ContactsUC";
            this.Size = new System.Drawing.Size(476, 666);
            this.panel11.ResumeLayout(false);
            this.pnlContain_Email_7_8.ResumeLayout(false);
            this.pnlContain_Email_7_8.PerformLayout();
            this.pnlContain_SMS_7_8.ResumeLayout(false);
            this.pnlContain_SMS_7_8.PerformLayout();
            this.pnlGroup3BG.ResumeLayout(false);
            this.pnlContain_SMS_5_6.ResumeLayout(false);
            this.pnlContain_SMS_5_6.PerformLayout();
            this.pnlContain_Email_5_6.ResumeLayout(false);
            this.pnlContain_Email_5_6.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.pnlContain_SMS_3_4.ResumeLayout(false);
            this.pnlContain_SMS_3_4.PerformLayout();
            this.pnlContain_Email_3_4.ResumeLayout(false);
            this.pnlContain_Email_3_4.PerformLayout();
            this.pnlGroup1BG.ResumeLayout(false);
            this.pnlGroup1BG.PerformLayout();
            this.pnlContain_Email_1_2.ResumeLayout(false);
            this.pnlContain_Email_1_2.PerformLayout();
            this.pnlContain_SMS_1_2.ResumeLayout(false);
            this.pnlContain_SMS_1_2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

        /// <summary>
        /// Designer-declared controls. Their declaration order is not row order; row order is fixed
        /// only by the arrays built in the constructor.
        /// </summary>
        private System.Windows.Forms.TextBox txtSMS4;
        private System.Windows.Forms.TextBox txtSMS3;
        private System.Windows.Forms.TextBox txtSMS2;
        private System.Windows.Forms.TextBox txtSMS1;
        private System.Windows.Forms.TextBox txtEmail4;
        private System.Windows.Forms.TextBox txtEmail3;
        private System.Windows.Forms.TextBox txtEmail2;
        private System.Windows.Forms.TextBox txtEmail1;
        private System.Windows.Forms.DateTimePicker dtpBizHours_From;
        private System.Windows.Forms.DateTimePicker dtpBizHours_To;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlSMSActive1;
        private System.Windows.Forms.Panel pnlSMSActive2;
        private System.Windows.Forms.Panel pnlSMSActive3;
        private System.Windows.Forms.Panel pnlSMSActive4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlEmailActive4;
        private System.Windows.Forms.Panel pnlEmailActive3;
        private System.Windows.Forms.Panel pnlEmailActive2;
        private System.Windows.Forms.Panel pnlEmailActive1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel pnlGroup1BG;
        public System.Windows.Forms.Panel pnlContactsUnderbar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtEmail5;
        private System.Windows.Forms.TextBox txtEmail6;
        private System.Windows.Forms.TextBox txtSMS5;
        private System.Windows.Forms.TextBox txtSMS6;
        private System.Windows.Forms.Panel pnlSMSActive5;
        private System.Windows.Forms.Panel pnlSMSActive6;
        private System.Windows.Forms.Panel pnlEmailActive5;
        private System.Windows.Forms.Panel pnlEmailActive6;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox txtEmail7;
        private System.Windows.Forms.TextBox txtEmail8;
        private System.Windows.Forms.TextBox txtSMS7;
        private System.Windows.Forms.TextBox txtSMS8;
        private System.Windows.Forms.Panel pnlSMSActive7;
        private System.Windows.Forms.Panel pnlSMSActive8;
        private System.Windows.Forms.Panel pnlEmailActive7;
        private System.Windows.Forms.Panel pnlEmailActive8;
        public System.Windows.Forms.Panel pnlGroup3BG;
        private System.Windows.Forms.Panel pnlContain_Email_7_8;
        private System.Windows.Forms.Panel pnlContain_SMS_7_8;
        private System.Windows.Forms.Panel pnlContain_SMS_5_6;
        private System.Windows.Forms.Panel pnlContain_Email_5_6;
        private System.Windows.Forms.Panel pnlContain_SMS_3_4;
        private System.Windows.Forms.Panel pnlContain_Email_3_4;
        private System.Windows.Forms.Panel pnlContain_Email_1_2;
        private System.Windows.Forms.Panel pnlContain_SMS_1_2;
    }
}
