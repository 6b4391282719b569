/*
 * Shows a combo box of IANA time zone names and keeps the chosen zone in the IanaTimeZone field.
 * The combo box lists twelve common zones first, then an empty divider item, then the full list.
 * The constructor fills the list, and LoadUC then selects the zone stored in the device settings.
 * In simulation mode LoadUC first picks that zone from the computer's region, and it also hooks
 * the Return-key lookup. Every change of selected index, whether made by the user, by LoadUC or by
 * the key handler, goes through timeZoneBox_IndexChanged, which updates the field and raises
 * TimeZone_Changed. SaveUItoDataClass writes the field's name to the alternate device settings.
 */
using System;
using System.Windows.Forms;
using WorkBench.Helpers;
using WorkBench.UserControls;
using System.Collections.Generic;
using Nim3DeviceUtilities;
using static Nim3DeviceUtilities.TimeFunc;

namespace WorkBench.UserControls.Configurator
{

    /// <summary>
    /// Time zone selection control.
    /// </summary>
    public class TimeZoneSelector : WorkBench.DataClasses.BaseTabClassUC
    {
        private TimeZoneInfo timeZone = null;
        /// <summary>
        /// Current selection, shared by LoadUC, setTimeZone, the key handler and SaveUItoDataClass.
        /// It stays null until LoadUC or a selection sets it, so one of those must run before
        /// saving.
        /// </summary>
        private IanaTimeZone IanaTimeZone = null;
        private List<TimeZoneInfo> timezoneList;
        private List<TimeZoneInfo> commonZones;

        private List<IanaTimeZone> IanaTimeZoneList;
        private List<IanaTimeZone> IanaCommonZones;

        /// <summary>
        /// Index of the last non-divider item chosen, starting at 0. It is used to step back when
        /// the divider is picked.
        /// </summary>
        private int previousSelection;

        private System.Windows.Forms.Panel pnlTimeZones;
        private System.Windows.Forms.Label lblTimeZone;
        private System.Windows.Forms.ComboBox timeZoneBox;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised after each accepted selection, but not when the divider is picked.
        /// </summary>
        public event EventHandler TimeZone_Changed;

        /// <summary>
        /// Constructor
        /// </summary>
        public TimeZoneSelector()
        {
            // Must run before PopulateTimeZoneList, because that method adds items to the
            // timeZoneBox created here.
            InitializeComponent();

            PopulateTimeZoneList();
        }


        #region Methods
        /// <summary>
        /// Initialization functionality for this tab.  Called when the tab
        /// index is changed, and this tab is displayed.
        /// 
        /// </summary>
        /// <returns></returns>
        public bool LoadUC()
        {
            try
            {
                // In simulation mode the device's stored zone is overwritten by a default chosen
                // from the computer's region, so the lookup below treats it like a real device's
                // setting. For example, region GB gives Europe/London, and any region not listed
                // gives Pacific/Auckland.
                if (Solnonix.isSimMode == true)
                {
                    string newZone = "";
                    string topLevel = System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName;

                    switch (topLevel)
                    {
                        case "US":
                            newZone = "America/Los_Angeles";
                            break;
                        case "EU":
                        case "GB":
                            newZone = "Europe/London";
                            break;
                        case "ZA":
                            newZone = "Africa/Johannesburg";
                            break;
                        case "AU":
                            newZone = "Australia/Sydney";
                            break;
                        default:
                            newZone = "Pacific/Auckland";
                            break;
                    }

                    Solnonix.device.deviceTimeZone = newZone;
                }

                // Both lookups run on the same string. A name known only as a Windows time zone is
                // treated below as an old setting, while an IANA match is selected in the list.
                timeZone = WBHelper.GetTimeZoneInfoFromString(Solnonix.device.deviceTimeZone);
                IanaTimeZone = WBHelper.GetIanaTimeZone(Solnonix.device.deviceTimeZone);
                

                // For an old Windows zone name the user is asked to choose again and index 0,
                // normally the first common zone, is selected. Through timeZoneBox_IndexChanged
                // this also sets IanaTimeZone.
                if (timeZone != null && IanaTimeZone == null)
                {
                    WorkBench.MyMessageBox.Show("WorkBench now uses IANA time zones. \r\nPlease select a new time zone.", WorkBench.MyMessageBox.Icons.EXCLAMATION);
                    timeZoneBox.SelectedIndex = 0;
                    setTimeZone(timeZoneBox.Items[0].ToString());
                }
                else 
                {
                    timeZoneBox.SelectedIndex = timeZoneBox.Items.IndexOf(IanaTimeZone.Name);
                    // A valid zone whose name is not among the items is inserted at the top and
                    // selected. This shifts every index, so the divider moves from 12 to 13.
                    if (timeZoneBox.SelectedIndex < 0)
                    {
                        string sel = IanaTimeZone.Name;
                        IanaTimeZone tmz = TimeFunc.FindIanaTimeZone(sel);
                        if (tmz != null)
                        {
                            timeZoneBox.Items.Insert(0, tmz.Name);
                            timeZoneBox.SelectedIndex = 0;
                        }
                    }
                }

                // The Return-key lookup becomes active only once the tab has been loaded.
                timeZoneBox.KeyDown -= new KeyEventHandler(timeZoneBox_KeyDown);
                timeZoneBox.KeyDown += new KeyEventHandler(timeZoneBox_KeyDown);

                return true;
            }
            catch (Exception)
            {
                // Any exception during loading is reported, and LoadUC returns false.
                WorkBench.MyMessageBox.Show("'Time Zone' is not valid.", WorkBench.MyMessageBox.Icons.EXCLAMATION);
                return false;
            }
        }


        /// <summary>
        /// Determines which time zone is selected and stores the matching
        /// IANA time zone
        /// </summary>
        /// <param name="selectedItem"></param>
        private void setTimeZone(string selectedItem)
        {
            // Takes the first zone, in full-list order, whose name equals the item text. If none
            // does, the previous selection is kept.
            foreach (IanaTimeZone zone in IanaTimeZoneList)
            {
                if (selectedItem == zone.Name)
                {
                    IanaTimeZone = zone;
                    break;
                }
            }
        }


        /// <summary>
        /// The items end up at indexes 0 to 11 for the twelve common zones, 12 for the empty
        /// divider, and 13 onward for the full list, so a common zone's name appears twice.
        /// </summary>
        private void PopulateTimeZoneList()
        {
            // Populate the list of timezones
            IanaTimeZoneList = new List<IanaTimeZone>(TimeFunc.GetIanaTimeZoneList(true));

            // Create a list of common zones
            IanaCommonZones = new List<IanaTimeZone>
            {
                TimeFunc.FindIanaTimeZone("America/Los_Angeles"),
                TimeFunc.FindIanaTimeZone("America/Denver"),
                TimeFunc.FindIanaTimeZone("America/Chicago"),
                TimeFunc.FindIanaTimeZone("America/New_York"),
                TimeFunc.FindIanaTimeZone("Europe/London"),
                TimeFunc.FindIanaTimeZone("Africa/Johannesburg"),
                TimeFunc.FindIanaTimeZone("Australia/Perth"),
                TimeFunc.FindIanaTimeZone("Australia/Darwin"),
                TimeFunc.FindIanaTimeZone("Australia/Adelaide"),
                TimeFunc.FindIanaTimeZone("Australia/Brisbane"),
                TimeFunc.FindIanaTimeZone("Australia/Sydney"),
                TimeFunc.FindIanaTimeZone("Pacific/Auckland")
            };

            // Add the common zones followed by all zones to the combobox
            foreach (IanaTimeZone zone in IanaCommonZones)
            {
                timeZoneBox.Items.Add(zone.Name);
            }

            // Add the divider, used on check for selection of the divider
            timeZoneBox.Items.Add("");

            foreach (IanaTimeZone zone in IanaTimeZoneList)
            {
                timeZoneBox.Items.Add(zone.Name);
            }
        }

        /// <summary>
        /// Save changes to the component model.
        /// </summary>
        /// <returns></returns>
        public bool SaveUItoDataClass()
        {
            // Writes to deviceAlt rather than to the device object LoadUC reads, and flags the
            // logging settings as changed.
            Solnonix.deviceAlt.deviceTimeZone = IanaTimeZone.Name;
            Solnonix.deviceAlt.loggingSettingsAltered = true;
            return true;
        }

        /// <summary>
        /// Event if the combo box index is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeZoneBox_IndexChanged(object sender, EventArgs e)
        {
            if (timeZoneBox.SelectedIndex < 0)
            {
                return;
            }
            // Don't allow the user to select the divider (space between common time zones and full list)
            if (timeZoneBox.SelectedItem.ToString() == "")
            {
                // Setting the index back raises this handler again with the earlier item. That
                // call takes the else branch and raises TimeZone_Changed again.
                timeZoneBox.SelectedIndex = previousSelection;
            }
            else
            {
                previousSelection = timeZoneBox.SelectedIndex;
                setTimeZone(timeZoneBox.SelectedItem.ToString());

                TimeZone_Changed?.Invoke(this, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Look for an exact text match and select it if found
        /// Don't allow match on partial pattern match
        /// This was observed with no proper match on New_York
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeZoneBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Used to make sure zone entered is valid
                    // Select the first element if zone entered is custom
                    IanaTimeZone = WBHelper.GetIanaTimeZone(timeZoneBox.Text);
                    // Setting SelectedIndex runs timeZoneBox_IndexChanged, which sets IanaTimeZone
                    // again from the item text.
                    timeZoneBox.SelectedIndex = timeZoneBox.Items.IndexOf(IanaTimeZone.Name);
                    if (timeZoneBox.SelectedIndex < 0)
                    {
                        // A zone that is not among the items is inserted at the top and selected,
                        // the same way as in LoadUC.
                        IanaTimeZone tmz = TimeFunc.FindIanaTimeZone(timeZoneBox.Text);
                        if (tmz != null)
                        {
                            timeZoneBox.Items.Insert(0, tmz.Name);
                            timeZoneBox.SelectedIndex = 0;
                            IanaTimeZone = tmz;
                        }
                    }
                    // Marking the key handled stops the combo box's own handling of Return.
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                // Any exception while resolving the typed text is reported. The key is then left
                // unhandled and the selection is not changed here.
                MyMessageBox.Show("'Time Zone' is not valid.", MyMessageBox.Icons.EXCLAMATION);
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires SelectedIndexChanged, so every index change made in code by
        /// LoadUC and the key handler also runs timeZoneBox_IndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTimeZones = new System.Windows.Forms.Panel();
            this.lblTimeZone = new System.Windows.Forms.Label();
            this.timeZoneBox = new System.Windows.Forms.ComboBox();
            this.pnlTimeZones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTimeZones
            // 
            this.pnlTimeZones.Controls.Add(this.lblTimeZone);
            this.pnlTimeZones.Controls.Add(this.timeZoneBox);
            this.pnlTimeZones.Location = new System.Drawing.Point(0, 3);
            this.pnlTimeZones.Name = "pnlTimeZones";
            this.pnlTimeZones.Size = new System.Drawing.Size(488, 27);
            this.pnlTimeZones.TabIndex = 42;
            // 
            // lblTimeZone
            // 
            this.lblTimeZone.AutoSize = true;
            this.lblTimeZone.Location = new System.Drawing.Point(17, 6);
            this.lblTimeZone.Name = "lblTimeZone";
            this.lblTimeZone.Size = new System.Drawing.Size(58, 13);
            this.lblTimeZone.TabIndex = 56;
            this.lblTimeZone.Text = "Time Zone";
            // 
            // timeZoneBox
            // 
            this.timeZoneBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.timeZoneBox.FormattingEnabled = true;
            this.timeZoneBox.Location = new System.Drawing.Point(155, 3);
            this.timeZoneBox.Name = "timeZoneBox";
            this.timeZoneBox.Size = new System.Drawing.Size(313, 21);
            this.timeZoneBox.TabIndex = 9;
            this.timeZoneBox.SelectedIndexChanged += new System.EventHandler(this.timeZoneBox_IndexChanged);
            // 
            // TimeZoneSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTimeZones);
            this.Name = "TimeZoneSelector";
            this.Size = new System.Drawing.Size(493, 34);
            this.pnlTimeZones.ResumeLayout(false);
            this.pnlTimeZones.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
