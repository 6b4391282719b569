/*
 * Holds the application combo indexes that GetAppFromCmbBoxInd maps to ModemWiFiApp values, plus
 * the last-error and MQTT-error state that SetupPanels reads to choose status rows.
 */
using System.Windows.Forms;

using WorkBench.DataClasses;
using Define.ProductInfo;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public partial class Modem_SetupUC : BaseTabClassUC
    {
        // Selection boxes indexes - Keep in same order
        private const int appInd_Remote = 0;
        private const int appInd_SMS = 1;
        private const int appInd_SMSEmail = 2;
        private const int appInd_Server = 3;
        private const int appInd_Custom = 4;

        #region Variables
        // To disable Mqtt error
        private int lastPluginError = -1;
        private bool showMqttError = false;
        #endregion
    }
}
