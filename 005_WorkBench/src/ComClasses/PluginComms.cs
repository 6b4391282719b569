/*
 * Reads the device's macro strings over Modbus, runs the plugin update dialog and chooses which
 * macro file fits the hardware. Both public UpdateMacro overloads build an UpdatingPlugins form
 * and pass it to one private routine that shows it modally and checks its error text.
 * GetOemMacroFilePath picks a file path from a device register and the port list.
 * GetLatestVersionOfBaseMacroFromDir hands that path and a match pattern to MacroWriter. State is
 * shared through Solnonix.
 */
using Define.ModbusMaster;
using WorkBench.DataClasses;
using WorkBench.Forms;
using Define;
using WorkBench.RegMaps;

namespace WorkBench.ComClasses
{
    public static class PluginComms
    {
        public static bool ReadOutMacroStrings()
        {
            // Both strings are read into device first and then copied to deviceAlt, so the altered
            // copy starts with the same values.
            TcpRtuWrap.ReadTextRegisters(RegMap_Zen16.baseMacro  , 15, ref Solnonix.device.baseMacroRawString);     // NOTE - output is recorderd in 'device'
            TcpRtuWrap.ReadTextRegisters(RegMap_Zen16.customMacro, 15, ref Solnonix.device.customMacroRawString);   // NOTE - output is recorderd in 'device'
            Solnonix.deviceAlt.baseMacroRawString   = Solnonix.device.baseMacroRawString;
            Solnonix.deviceAlt.customMacroRawString = Solnonix.device.customMacroRawString;
            // Returns true whatever the register reads produced.
            return true;
        }

        #region Update Plugin Data

        public static bool UpdateMacro(BaseMacro baseMacro, BaseMacroSubGroup baseMacroSubGroup, Define.MacroWriter.ApplyMode applyMode = Define.MacroWriter.ApplyMode.FULL)
        {
            var switchingPlugins = new UpdatingPlugins(baseMacro, baseMacroSubGroup, applyMode);
            return UpdateMacro(switchingPlugins);
        }

        public static bool UpdateMacro(string applicationMacroPath)
        {
            var    switchingPlugins = new UpdatingPlugins(applicationMacroPath);
            return UpdateMacro(switchingPlugins);
        }

        private static bool UpdateMacro(UpdatingPlugins switchingPlugins)
        {
            // Blocks until the form closes; an empty error string then means success.
            switchingPlugins.ShowDialog();
            string error = switchingPlugins.error;
            switchingPlugins.Dispose();

            if (error != "")
            {
                MyMessageBox.Show(error, MyMessageBox.Icons.CROSS);
                return false;
            }
            else
            {
                // Runs only after success, so cached plugin data is cleared only when the macro
                // has changed.
                Solnonix.device.InvalidatePluginData();
                return true;
            }
        }
        #endregion


        #region Get Macro version
        public static void GetLatestVersionOfBaseMacroFromDir(BaseMacro baseMacro, BaseMacroSubGroup baseMacroSubGroup, ref string baseMacroFile, ref string baseMacroPath)
        {
            var oemMacroPath   = GetOemMacroFilePath();
            // Both outputs are cleared first, so a macro type not handled by either switch returns
            // two empty strings.
            baseMacroFile = "";
            baseMacroPath = "";

                                                                                            /* For which macros will the macro file specified in 'oemMacroPath' work   */
            if (  baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT)
            {
                switch(baseMacro)
                {
                    case BaseMacro.MODEM   : Define.MacroWriter.MacroWriter.GetLatestVersionOfMacro(oemMacroPath, Solnonix.stMacroMatch_TelitIoT     , ref baseMacroFile, ref baseMacroPath, Solnonix.isUpdateOnly); break;
                    case BaseMacro.WIFI    : Define.MacroWriter.MacroWriter.GetLatestVersionOfMacro(oemMacroPath, Solnonix.stMacroMatch_DefineIoT    , ref baseMacroFile, ref baseMacroPath, Solnonix.isUpdateOnly); break;
                    case BaseMacro.XPORT_PRO: Define.MacroWriter.MacroWriter.GetLatestVersionOfMacro(oemMacroPath, Solnonix.stMacroMatch_XPortProIoT  , ref baseMacroFile, ref baseMacroPath, Solnonix.isUpdateOnly); break;
                }
            }
            else
            {
                // Any subgroup other than DEFINE_IOT selects the boot loader match patterns.
                switch (baseMacro)
                {
                    case BaseMacro.MODEM   : Define.MacroWriter.MacroWriter.GetLatestVersionOfMacro(oemMacroPath, Solnonix.stMacroMatch_TelitBootLoader, ref baseMacroFile, ref baseMacroPath, Solnonix.isUpdateOnly); break;
                    case BaseMacro.WIFI    : Define.MacroWriter.MacroWriter.GetLatestVersionOfMacro(oemMacroPath, Solnonix.stMacroMatch_WifiBootLoader , ref baseMacroFile, ref baseMacroPath, Solnonix.isUpdateOnly); break;
                    case BaseMacro.XPORT_PRO: Define.MacroWriter.MacroWriter.GetLatestVersionOfMacro(oemMacroPath, Solnonix.stMacroMatch_XPortProBootLoader, ref baseMacroFile, ref baseMacroPath, Solnonix.isUpdateOnly); break;
                }
            }
        }

        public static string GetOemMacroFilePath()
        {
            // Simulation mode skips the register read and always returns the Silabs path.
            if (Solnonix.isSimMode)
                return Solnonix.filePath_Cmp30k_Silabs;

            ushort[] buf = null;

            TcpRtuWrap.ReadRegisterBlock(ref buf, 4432, 1);

            // Default used whenever the register holds anything other than 0x3BFF.
            string oemMacroPath = Solnonix.filePath_Cmp20k;

            if (buf[0] == 0x3BFF)
            {
                // A modem on port 1 takes precedence, and the port list is then not scanned.
                if (Solnonix.device.isPort1Modem)
                    oemMacroPath = Solnonix.filePath_Cmp30k_Telit;
                else
                    foreach (var portProperties in Solnonix.device.listPorts)
                    {
                        switch(portProperties.type)
                        {
                            case Define.ProductInfo.PortType.ZEN_OEM_SERIAL_WIFI:
                                // WiFi ports use the TALDEVAN file only when the base macro is at least
                                // 6.0, otherwise the Silabs file.
                                oemMacroPath = Solnonix.device.isBaseMacroAtLeast_6_0 ? Solnonix.filePath_Cmp30k_TALDEVAN : Solnonix.filePath_Cmp30k_Silabs;
                                break;
                            case Define.ProductInfo.PortType.ZEN_OEM_SERIAL_ETHERNET:
                                oemMacroPath = Solnonix.filePath_Cmp30k_TALDEVAN;
                                break;
                        }
                    }
            }

            return oemMacroPath;
        }
        #endregion


        #region Fields & Constants
        public static string customMacroUpdatePath  = "";
        #endregion
    }
}
