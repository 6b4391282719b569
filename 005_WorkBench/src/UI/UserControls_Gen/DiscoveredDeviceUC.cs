/*
 * Shows one discovered network device as a radio button row with an icon for its connection type.
 * The constructor builds the label from the address, the product name for known types, and the
 * device name, and it picks the Ethernet or WiFi icon. The Checked event fires only when the row
 * becomes checked. This lets a parent uncheck the other rows through Uncheck without getting more
 * events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Define;
using ProductInfo = Define.ProductInfo;

namespace WorkBench.UI.UserControls_Gen {
    public partial class DiscoveredDevice : UserControl {

        #region ENUM AND DELEGATES

        public enum TCPType {
            ETHERNET,
            WIFI,
        }

        #endregion

        #region VARIABLES AND PROPERTIES

        private static String radioImgPrefix = Solnonix.filePath_WorkBench + "radio_";
        private static String radioOn = radioImgPrefix + "On.png";
        private static String radioOff = radioImgPrefix + "Off.png";
        private static String iconEthernet = Solnonix.filePath_WorkBench + "icon_Ethernet.png";
        private static String iconWiFi = Solnonix.filePath_WorkBench + "icon_WiFi.png";

        public TCPType connType = TCPType.ETHERNET;

        public bool isChecked {
            get { return radioButton.Checked; }
        }

        // Public so that a more narrow scope can compare it to the text box in the Netwk Discovery UC for modal textbox responses
        public String ip = "";
        public String name = "";

        public ProductInfo.DeviceType deviceType = ProductInfo.DeviceType.UNKNOWN;

        public event EventHandler Checked;

        #endregion

        /// <summary>
        /// The label is a leading space and the ip; the product name follows after three spaces
        /// when the type is known, and ": " plus the name follows when the name is not empty.
        /// </summary>
        public DiscoveredDevice(string ip, string name, ProductInfo.DeviceType deviceType, TCPType connType ) {
            InitializeComponent();

            this.ip = ip;
            this.name = name;
            this.deviceType = deviceType;
            this.connType = connType;

            String displayText = " " + ip;
            if (deviceType != ProductInfo.DeviceType.UNKNOWN) displayText += "   " + Solnonix.productInfo.GetNameFromType(deviceType);
            if (name != "") displayText += ": " + name;
            radioButton.Text = displayText;

            // Any connection type other than ETHERNET gets the WiFi icon.
            if (connType == TCPType.ETHERNET) pnlType.BackgroundImage = Image.FromFile(iconEthernet);
            else                              pnlType.BackgroundImage = Image.FromFile(iconWiFi);
        }

        /// <summary>
        /// Unchecking also reaches this handler, but the event is only raised for the checked
        /// state.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e) {
            if (radioButton.Checked && Checked != null) Checked(this, EventArgs.Empty);
        }

        public void Uncheck() {
            radioButton.Checked = false;
        }
    }
}
