/*
 * Asks for the site details a device needs before it is added to the cloud service: device
 * name, site name, device ID and coordinates, and on a modem the maintenance phone number (the
 * modem's domain is shown for reference). The fields start from the device's current values;
 * SaveInfo checks them and stores them in Solnonix.deviceAlt, which XivelyUc then compares with
 * Solnonix.device to decide whether to write.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using WorkBench.DataClasses;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public partial class XivelyCustomFields : Form
    {
        private readonly bool hasMaintPhNum;

        public XivelyCustomFields(string devName, DeviceProperty<string> siteName, DeviceProperty<short> devID,
            DeviceProperty<string> latitude, DeviceProperty<string> longitude)
        {
            InitializeComponent();

            txtDevName.Text = devName;
            siteName.SetupTextBoxValueAndMaxLength(txtSiteName);
            txtDevID.Text = devID.value.ToString();
            txtLatitude.Text = latitude != null ? latitude.value : "";
            txtLongitude.Text = longitude != null ? longitude.value : "";

            pnlModem.Visible = false;
        }

        public XivelyCustomFields(string devName, DeviceProperty<string> siteName, DeviceProperty<short> devID,
            DeviceProperty<string> latitude, DeviceProperty<string> longitude, DeviceProperty<string> maintPhNum, string domain)
            : this(devName, siteName, devID, latitude, longitude)
        {
            hasMaintPhNum = true;
            maintPhNum.SetupTextBoxValueAndMaxLength(txtMaintPhNum);
            lblDomainValue.Text = domain;

            pnlModem.Visible = true;
        }

        /// <summary>
        /// Checks the fields and stores them in Solnonix.deviceAlt; err says which field is wrong.
        /// </summary>
        public bool SaveInfo(ref string err)
        {
            short devID;
            if (!short.TryParse(txtDevID.Text.Trim(), out devID))
            {
                err = "Device ID must be a number from " + short.MinValue + " to " + short.MaxValue;
                return false;
            }
            if (!IsCoordinate(txtLatitude.Text, 90))
            {
                err = "Latitude must be a number from -90 to 90";
                return false;
            }
            if (!IsCoordinate(txtLongitude.Text, 180))
            {
                err = "Longitude must be a number from -180 to 180";
                return false;
            }

            Device deviceAlt = Solnonix.deviceAlt;
            PluginBase plugin = deviceAlt.pluginBase;
            if (plugin == null)
            {
                err = "No plugin installed";
                return false;
            }

            deviceAlt.devName = txtDevName.Text;
            plugin.siteName.value = txtSiteName.Text;
            plugin.devID.value = devID;
            if (deviceAlt.latitude != null) deviceAlt.latitude.value = txtLatitude.Text.Trim();
            if (deviceAlt.longitude != null) deviceAlt.longitude.value = txtLongitude.Text.Trim();
            if (hasMaintPhNum) deviceAlt.modemData.maintPhNum.value = txtMaintPhNum.Text;

            return true;
        }

        private static bool IsCoordinate(string text, double limit)
        {
            if (text.Trim() == "") return true;
            double value;
            return double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value) && value >= -limit && value <= limit;
        }
    }
}
