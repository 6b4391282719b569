/*
 * Lets the user choose how often the device sends server updates and, for the daily option, at
 * what time. It also stacks a title panel, that settings panel and an MQTT status view vertically.
 * LoadUI fills the controls from Solnonix.device.pluginBase, and SaveUI writes them into
 * Solnonix.deviceAlt.pluginBase, so the live copy is read and the alternate copy is edited.
 * ValidateCustomFields shows a custom-fields dialog and compares the two copies. If they differ it
 * raises WriteCustomFields; otherwise it calls PostValidate_AddDevice. SetupUI reruns the layout
 * when the interval choice, the UI state or the status view's height changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Define.Utilities;
using WorkBench.DataClasses;
using WorkBench.UI.ColorTheme;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public partial class XivelyUc : BaseTabClassUC
    {
        /// <summary>
        /// Each value is the literal key string, so changing a value changes the key itself, not
        /// just the constant.
        /// </summary>
        private const string customFieldKey_AnalogChannels = "analogChannels";
        private const string customFieldKey_DeviceName = "deviceName";
        private const string customFieldKey_SiteName = "siteName";
        private const string customFieldKey_SerialNumber = "serialNumber";
        private const string customFieldKey_UnitID = "unitId";
        private const string customFieldKey_BaseMacro = "baseMacro";
        private const string customFieldKey_CustomMacro = "customMacro";
        private const string customFieldKey_ProductCode = "productCode";
        private const string customFieldKey_Port1 = "port1";
        private const string customFieldKey_ModemPh = "modemPhNum";
        private const string customFieldKey_TechPh = "techPhNum";
        private const string customFieldKey_MobileServiceProv = "apn";

        /// <summary>
        /// Raised only by ValidateCustomFields, and only when the device name or compared fields
        /// differ; with no subscriber ValidateCustomFields returns false instead.
        /// </summary>
        public event EventHandler WriteCustomFields;

        private string xivelySerial
        {
            get
            {
                // Joins the short product code for the device type, a hyphen and the serial, e.g.
                // code "XY" and serial 1234 give "XY-1234".
                return Solnonix.productInfo.GetShortProductCode( Solnonix.device.deviceType ) + "-" + Solnonix.device.serial;
            }
        }

        private bool isModem
        {
            get
            {
                return Solnonix.device.baseMacro == BaseMacro.MODEM;
            }
        }

        /// <summary>
        /// Created with this control and parented in the constructor; its HeightChanged event
        /// reruns SetupUI so this control's height follows the status view.
        /// </summary>
        private MqttStatus mqttStatusUC = new MqttStatus();

        private enum UiState
        {
            SIGN_IN,
            SIGN_UP,
            EMAIL_VERIFICATION,
            MANAGER
        }

        /// <summary>
        /// SetupUI(UiState) stores the new state here before rerunning the layout.
        /// </summary>
        private UiState uiState = UiState.SIGN_IN;

        // email verification
        private Timer verifiedTimer = new Timer();

        /// <summary>
        /// StartVerifying sets this flag and starts the 500 ms timer; StopVerfying clears it and
        /// stops the timer, so the flag and the timer change together.
        /// </summary>
        private Boolean verifying = false;

        private String email = "";
        private String pass = "";
        /// <summary>
        /// Set from each add-device request before the custom fields are validated, so it keeps the
        /// group id even if the dialog is cancelled.
        /// </summary>
        private String addDevicesGroupId = "";
        private string mqttSecret = "";
        
        public XivelyUc()
        {
            // must call first
            InitializeComponent();

            // Setting Parent adds the status view to this control's Controls, so SetupUI can
            // position it with the designer panels.
            mqttStatusUC.Parent = this;
            mqttStatusUC.HeightChanged += new EventHandler( mqttStatusUC_HeightChanged );
                        
            verifiedTimer.Interval = 500;
            verifiedTimer.Tick += new EventHandler( verifiedTimer_Tick );
            
            mapUpdateInterval = new ComboBoxMapper<short>( cmbUpdateInterval );

            pnlLogging_Underline.BackColor = pnlUnderbar_Title.BackColor = ConfigColors.clrUnderlines;
            
            // Items are rebuilt through the mapper so each label carries a value in minutes (1
            // hour = 60, 12 hours = 720). The last item, 1440, is the daily option, and SetupUI
            // and the index handler test for that last index, so the order matters.
            mapUpdateInterval.ClearItems();
            mapUpdateInterval.AddItem( "Never", 0 );
            mapUpdateInterval.AddItem( "1 minute", 1 );
            mapUpdateInterval.AddItem( "2 minutes", 2 );
            mapUpdateInterval.AddItem( "5 minutes", 5 );
            mapUpdateInterval.AddItem( "10 minutes", 10 );
            mapUpdateInterval.AddItem( "15 minutes", 15 );
            mapUpdateInterval.AddItem( "20 minutes", 20 );
            mapUpdateInterval.AddItem( "30 minutes", 30 );
            mapUpdateInterval.AddItem( "1 hour", 60 );
            mapUpdateInterval.AddItem( "2 hours", 120 );
            mapUpdateInterval.AddItem( "3 hours", 180 );
            mapUpdateInterval.AddItem( "4 hours", 240 );
            mapUpdateInterval.AddItem( "6 hours", 360 );
            mapUpdateInterval.AddItem( "8 hours", 480 );
            mapUpdateInterval.AddItem( "12 hours", 720 );
            mapUpdateInterval.AddItem( "Once a day at ...", 1440 );
            // Index 0 is "Never" (0 minutes), not the last item, so the first SetupUI call hides
            // the time picker.
            cmbUpdateInterval.SelectedIndex = 0;

            SetupUI();
        }
        
        private void verifiedTimer_Tick( object sender, EventArgs e )
        {

        }

        private void StartVerifying()
        {
            verifying = true;
            verifiedTimer.Start();
        }

        private void StopVerfying()
        {
            verifying = false;
            verifiedTimer.Stop();
        }

        private void emailVerification_ResendEmail( object sender, EventArgs e )
        {
            MyMessageBox.Show( "Coming soon...", MyMessageBox.Icons.INFORMATION );
        }

        private void mqttStatusUC_HeightChanged( object sender, EventArgs e )
        {
            SetupUI();
        }

        public void LoadUI()
        {
            // Set before the controls are assigned and cleared at the end together with
            // currentUIaltered, so a completed load leaves the tab marked unaltered.
            isLoading = true;

            PluginBase currentPluginBase = Solnonix.device.pluginBase;

            if ( currentPluginBase == null )
            {
                return;
            }
            
            // Selects the entry whose mapped minute value equals the stored interval, e.g. 60
            // selects "1 hour".
            cmbUpdateInterval.SelectedIndex = mapUpdateInterval.GetItemIndexOf(currentPluginBase.serverUpdateInt.value);

            // serverUpdateTime counts minutes after midnight: 805 gives a span of 13:25.
            TimeSpan time = new TimeSpan( 0, currentPluginBase.serverUpdateTime.value, 0 );
            DateTime timeNow = DateTime.Now;
            DateTime today12am = new DateTime( timeNow.Year, timeNow.Month, timeNow.Day );
            // MaxDate is widened first because setting MinDate above the current MaxDate throws;
            // only then is the window narrowed to today, midnight through 23:59:59.
            dtpUpdateTime.MaxDate = DateTimePicker.MaximumDateTime;
            dtpUpdateTime.MinDate = today12am;  // earliest time is associated with midnight 
            dtpUpdateTime.MaxDate = today12am + new TimeSpan( 23, 59, 59 );  // latest time is 11 59 pm
            // Adds the minutes to today's midnight, so 805 displays as 01:25 PM in the "hh:mm tt"
            // picker; the stored value must stay below 1440 to land inside MaxDate.
            dtpUpdateTime.Value = today12am + time;  // get the difference 

            // mqtt
            if ( Solnonix.isSimMode )
            {
                this.mqttStatusUC.SetMqttStatus();
            }

            // Re-lays out after the index change, which also sets the picker's visibility.
            SetupUI();
            
            isLoading = false;
            currentUIaltered = false;
        }

        /// <summary>
        /// Returns false without writing err when deviceAlt has no plugin base; otherwise copies
        /// both values into deviceAlt and returns true.
        /// </summary>
        public Boolean SaveUI( ref String err )
        {
            PluginBase altPluginBase = Solnonix.deviceAlt.pluginBase;

            if ( altPluginBase == null )
            {
                return false;
            }
            
            // selectedItem is the mapped minute value, e.g. 1440 for the daily option.
            altPluginBase.serverUpdateInt.value = mapUpdateInterval.selectedItem;
            // Seconds are dropped: 13:25 becomes 13*60+25 = 805 minutes, the unit LoadUI reads
            // back.
            TimeSpan time = new TimeSpan( dtpUpdateTime.Value.Hour, dtpUpdateTime.Value.Minute, 0 );
            altPluginBase.serverUpdateTime.value = (short) time.TotalMinutes;

            // Marks the alternate plugin as altered on every successful save, without comparing it
            // against the current values.
            Solnonix.deviceAlt.pluginAltered = true;
            currentUIaltered = false;

            return true;
        }
        
        private void SetupUI( UiState state )
        {
            uiState = state;
            SetupUI();
        }
        
        private void SetupUI()
        {
            // The picker shows only while the last item, the daily option, is selected.
            dtpUpdateTime.Visible = cmbUpdateInterval.SelectedIndex == cmbUpdateInterval.Items.Count - 1;

            // Every managed control that is missing from verticalContainerList is hidden below;
            // both lists hold the same three controls, so all three end up visible.
            var visibleControls = new List<Control>()
            { 
                pnlContainer_XivelyTitle,
                pnlContainer_UpdateInterval,
                mqttStatusUC
            };

            // verticalContainerList: This list must contain all the controls that will be placed in the window.
            //      The order of the list is how the controls will be positioned from the top of the window.
            var verticalContainerList = new List<Control>();
            verticalContainerList.Add( pnlContainer_XivelyTitle );
            verticalContainerList.Add( pnlContainer_UpdateInterval );
            verticalContainerList.Add( mqttStatusUC );

            int startingX = 0;
            int startingY = 0;
            // nextYPositionAfterItem is passed by ref to each placement call and read afterwards
            // as the bottom of the stack, so list order sets top-to-bottom order.
            int paddingTop = 50;    // How far down from the top of the tab view the first item is spaced
            int nextYPositionAfterItem = paddingTop;

            foreach ( Control controlToPlaceVertically in verticalContainerList )
            {
                UIHelper.AddPanelToUI_Vertical( controlToPlaceVertically, startingX, startingY, ref nextYPositionAfterItem );
            }

            // Hide controls that were not added in the VerticalContainerList
            foreach ( Control controlToProcess in visibleControls )
            {
                bool visible = false;

                foreach ( Control visibleControl in verticalContainerList )
                {
                    // Matches by reference, so only the same control instance counts as placed.
                    if ( controlToProcess == visibleControl )
                    {
                        visible = true;
                        break;
                    }
                }

                controlToProcess.Visible = visible;
            }

            // Set new height of the form. This size is calc'd from above.
            this.Size = new System.Drawing.Size( this.Width, nextYPositionAfterItem + 10 );  // adding 10 pixels will make sure that the last control always shows on bottom
        }
        
        public void CustomizeHTML()
        {

        }

        /// <summary>
        /// Public pass-through that lets the owner refresh the MQTT status view outside LoadUI.
        /// </summary>
        public void SetMqttStatus()
        {
            this.mqttStatusUC.SetMqttStatus();
        }

        /// <summary>
        /// Each state switch stores the state and re-lays out through SetupUI(UiState).
        /// </summary>
        private void GoToSignUp( object sender, EventArgs e )
        {
            SetupUI( UiState.SIGN_UP );
        }

        private void GoToSignIn( object sender, EventArgs e )
        {
            SetupUI( UiState.SIGN_IN );
        }

        private void SignInClicked( object sender, EventArgs<string, string> e )
        {
            
        }

        public void SignOut()
        {
            
        }

        /// <summary>
        /// Event-handler overload that forwards to the public SignOut.
        /// </summary>
        private void SignOut( object sender, EventArgs e )
        {
            SignOut();
        }

        // manager events
        private void manager_RefreshEntities( object sender, EventArgs e )
        {
            // Shows the wait cursor while entities are populated, then restores the default
            // cursor.
            this.Cursor = Cursors.WaitCursor;
            PopulateEntities( false );
            this.Cursor = Cursors.Default;
        }

        private void PopulateEntities( bool deviceJustAdded )
        {
            
        }

        private void manager_AddDevice( object sender, EventArgs<string> e )
        {
            addDevicesGroupId = e.value;
            
            if ( !ValidateCustomFields() )
            {
                return;
            }
        }

        /// <summary>
        /// Returns false if the dialog is cancelled, SaveInfo fails, or a write is needed but
        /// WriteCustomFields has no subscriber. Otherwise it returns true, after either raising the
        /// event or calling PostValidate_AddDevice.
        /// </summary>
        private bool ValidateCustomFields()
        {            
            PluginBase currentPluginBase = Solnonix.device.pluginBase;
            XivelyCustomFields frm;

            // Modems get the dialog overload that also takes the maintenance phone number and the
            // domain value from modemData.
            if ( Solnonix.device.baseMacro == BaseMacro.MODEM )
            {
                ModemData currentModemBase = Solnonix.device.modemData;
                
                frm = new XivelyCustomFields( Solnonix.device.devName,
                    currentPluginBase.siteName,
                    currentPluginBase.devID,
                    Solnonix.device.latitude,
                    Solnonix.device.longitude,
                    currentModemBase.maintPhNum,
                    currentModemBase.domain.value );
            }
            else
            {
                frm = new XivelyCustomFields( Solnonix.device.devName,
                    currentPluginBase.siteName,
                    currentPluginBase.devID,
                    Solnonix.device.latitude,
                    Solnonix.device.longitude );
            }

            if ( frm.ShowDialog() != DialogResult.OK )
            {
                return false;
            }

            String err = "";

            // SaveInfo reports failure through err; an empty err is replaced with a generic
            // message before it is shown.
            if ( !frm.SaveInfo( ref err ) )
            {
                if ( err == "" )
                {
                    err = "Error saving values";
                }

                MyMessageBox.Show( err, MyMessageBox.Icons.CROSS );

                return false;
            }

            PluginBase altPluginBase = Solnonix.deviceAlt.pluginBase;

            // The device name is compared apart from pluginAltered, so a rename alone still
            // triggers the write.
            bool devNameAltered = Solnonix.device.devName != Solnonix.deviceAlt.devName;

            // True when the site name, device id, latitude or longitude differ between device and
            // deviceAlt; e.g. the same names with a changed latitude give true.
            Solnonix.deviceAlt.pluginAltered =
                ( currentPluginBase.siteName.value == altPluginBase.siteName.value &&
                currentPluginBase.devID.value == altPluginBase.devID.value &&
                Solnonix.device.latitude.value == Solnonix.deviceAlt.latitude.value &&
                Solnonix.device.longitude.value == Solnonix.deviceAlt.longitude.value ) == false;

            // The modem phone number and APN are compared only when the plugin fields matched,
            // because one difference already forces the write.
            if ( Solnonix.deviceAlt.pluginAltered == false &&
                Solnonix.device.baseMacro == BaseMacro.MODEM )
            {
                /* Check for Xively modem fields that are also stored in registers. */
                ModemData currentModemBase = Solnonix.device.modemData;
                ModemData altModemBase = Solnonix.deviceAlt.modemData;
                /* Any change to any of these fields will trigger a write to the device. */
                Solnonix.deviceAlt.pluginAltered =
                    ( currentModemBase.maintPhNum.value == altModemBase.maintPhNum.value &&
                    currentModemBase.apn.value == altModemBase.apn.value ) == false;
            }

            /* Write only if something changed. Otherwise, write will hang tab. */
            if ( devNameAltered || Solnonix.deviceAlt.pluginAltered )
            {
                // With no subscriber nothing is written and validation returns false.
                if ( this.WriteCustomFields != null )
                    this.WriteCustomFields( this, EventArgs.Empty );
                else
                    return false;
            }
            else
            {
                // Nothing differs, so no write is raised and the add-device step continues
                // directly.
                PostValidate_AddDevice();
            }
            return true;
        }

        public void PostValidate_AddDevice()
        {
            
        }

        private void GetDevices( bool deviceJustAdded )
        {

        }

        private bool UpdateRegisters( bool deviceJustAdded )
        {

            return true;
        }

        private void cmbUpdateInterval_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Reports the change to the base class, then shows the time picker only if the daily
            // option is selected.
            ValueChanged();
            dtpUpdateTime.Visible = cmbUpdateInterval.SelectedIndex == cmbUpdateInterval.Items.Count - 1;
        }

        private void dtpUpdateTime_ValueChanged( object sender, EventArgs e )
        {
            ValueChanged();
        }

        private void dtpUpdateTime_KeyDown( object sender, KeyEventArgs e )
        {
            // Every key press in the picker is reported as a change, even one that leaves the
            // value as it was.
            ValueChanged();
        }
    }
}
