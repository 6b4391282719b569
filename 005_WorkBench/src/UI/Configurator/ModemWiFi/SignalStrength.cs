/*
 * Shows a signal-strength strip image and sorts the reading into an AppSignal range.
 * ApplicationBox reads that range for its diagram overlay and compares currAppSignal with
 * lastAppSignal to decide whether to rebuild.
 */
using System.Windows.Forms;
using Define.Utilities;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public partial class SignalStrength : UserControl
    {
        public AppSignal currAppSignal = AppSignal.HIDDEN;
        public AppSignal lastAppSignal = AppSignal.HIDDEN;

        public SignalStrength()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Readings above 16 are clamped to 16. Negative readings change neither the image nor
        /// currAppSignal. Example: 20 becomes 16, shows "signalStrength_16.png" and maps to _9to16,
        /// while 3 maps to _3to4.
        /// </summary>
        public void UpdateSignalStrength(int signalStrength)
        {
            if (signalStrength > 16) signalStrength = 16;

            if (signalStrength > -1 && signalStrength < 17)
            {
                string signalImg = "signalStrength_" + signalStrength.ToString() + ".png";
                UIHelper.AssignBGImageIfDifferent(pnlSignalStrength, Solnonix.filePath_ModemWiFiGen + signalImg, true);

                if (signalStrength <= 2)
                {
                    this.currAppSignal = AppSignal._0to2;
                }
                else if (signalStrength <= 4)
                {
                    this.currAppSignal = AppSignal._3to4;
                }
                else if (signalStrength <= 6)
                {
                    this.currAppSignal = AppSignal._5to6;
                }
                else if (signalStrength <= 8)
                {
                    this.currAppSignal = AppSignal._7to8;
                }
                else
                {
                    this.currAppSignal = AppSignal._9to16;
                }
            }
        }
    }
}
