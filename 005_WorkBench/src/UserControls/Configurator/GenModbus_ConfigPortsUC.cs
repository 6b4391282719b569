/*
 * The CONFIG page of the MODBUS tab: the Modbus-master port (port 2) settings. The page is
 * GenModbus_ConfigUC, the earlier form of this screen, placed in the content panel and joined
 * to the tab life cycle: LoadUI reloads it from the device, SaveUI stores it in deviceAlt.
 */
using System.Windows.Forms;
using WorkBench.UI.ColorTheme;

namespace WorkBench.UserControls.Configurator
{
    public class GenModbus_ConfigPortsUC : GenModbus_ConfigUC
    {
        public GenModbus_ConfigPortsUC(Panel contentPanel)
        {
            this.Parent = contentPanel;

            selChannel = "1";
            loadingText = Solnonix.device.isCustomMacroGenericModbus ? "Modbus" : "Ports";
            applyImage = "btn_Apply_Ports.png";
            tabImage = Solnonix.device.isNimbusIoTBridge ? "tab_RS485.png" : "tab_SerialPort.png";
            tabImage = Solnonix.device.isZenIotG3 ? "tab_Ports.png" : tabImage;
            tabImage = Solnonix.device.isCustomMacroGenericModbus ? "tab_Modbus.png" : tabImage;
            footerColor = ConfigColors.clrApplyFooter_Ports;
            applyTextColor = ConfigColors.clrApplyText_Ports;
        }

        public override bool LoadUI(ref string err)
        {
            loadSuccess = ReloadUI();
            return loadSuccess;
        }

        public override bool SaveUI(ref string err)
        {
            SaveUItoDataClass_MB();
            return true;
        }

        public override void CustomizeHTML()
        {
            CustomiseHTML();
        }
    }
}
