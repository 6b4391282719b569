/*
 * The PLUGINS tab. It shows the installed plugin (base macro) and custom macro, offers the plugins
 * that fit the adapter on port 1, each as IoT server or Modbus server, and installs a custom macro
 * (.cmp, or .ud1 on G3) picked from disk. A new plugin choice sets selectedBaseMacro and
 * selectedBaseMacroSubGroup and raises EnableApply; the footer's "Switch Plugins?" then writes it
 * (MainUC.UpdatePlugin). A custom macro is confirmed by ApplyCustomMacro and written through
 * WriteCustom.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using WorkBench.ComClasses;
using WorkBench.DataClasses;
using WorkBench.UI.ColorTheme;

namespace WorkBench.UserControls.Configurator
{
    public partial class ManagePluginsUC : BaseTabClassUC
    {
        public event EventHandler WriteCustom;

        public BaseMacro selectedBaseMacro = BaseMacro.NONE;
        public BaseMacroSubGroup selectedBaseMacroSubGroup = BaseMacroSubGroup.NONE;

        private const string id_Installed = "installed-plugin";
        private const string id_SwitchPlugin = "switch-plugin";
        private const string id_CustomMacro = "custom-macro";

        private readonly List<KeyValuePair<BaseMacro, BaseMacroSubGroup>> listPlugins = new List<KeyValuePair<BaseMacro, BaseMacroSubGroup>>();

        public ManagePluginsUC()
        {
            InitializeComponent();

            loadingText = "Plugins";
            tabImage = "tab_Plugins.png";
            applyImage = "btn_Apply_AllPlugins.png";
            footerColor = ConfigColors.clrApplyFooter_InstalledPlugin;
            applyTextColor = ConfigColors.clrApplyText_InstalledPlugin;
        }

        public override bool LoadUI(ref string err)
        {
            LoadUI();
            return true;
        }

        /// <summary>
        /// Shows the device's installed plugin as the selection, dropping an unswitched choice.
        /// </summary>
        public void LoadUI()
        {
            LoadUI(Solnonix.device.baseMacro, Solnonix.device.baseMacroSubGroup);
        }

        public void LoadUI(BaseMacro baseMacro, BaseMacroSubGroup baseMacroSubGroup)
        {
            bool wasLoading = isLoading;
            isLoading = true;

            Device device = Solnonix.device;
            lblInstalledPluginValue.Text = device.baseMacroIsEmpty ? "None" : device.baseMacroRawString;
            lblInstalledCustomValue.Text = device.customMacroIsEmpty ? "None" : device.customMacroRawString;

            // Plugins follow the adapter fitted on port 1; the installed plugin is always offered.
            List<BaseMacro> macros = new List<BaseMacro>();
            if (device.hasXPortPro) macros.Add(BaseMacro.XPORT_PRO);
            if (device.hasModem || device.isPort1Modem) macros.Add(BaseMacro.MODEM);
            if (device.hasWifi) macros.Add(BaseMacro.WIFI);
            if (baseMacro != BaseMacro.NONE && !macros.Contains(baseMacro)) macros.Add(baseMacro);

            listPlugins.Clear();
            cmbPlugin.Items.Clear();
            foreach (BaseMacro macro in macros)
            {
                foreach (BaseMacroSubGroup subGroup in new BaseMacroSubGroup[] { BaseMacroSubGroup.DEFINE_IOT, BaseMacroSubGroup.DEFINE_MBS_SERVER })
                {
                    listPlugins.Add(new KeyValuePair<BaseMacro, BaseMacroSubGroup>(macro, subGroup));
                    cmbPlugin.Items.Add(GetPluginText(macro, subGroup));
                }
            }

            selectedBaseMacro = baseMacro;
            selectedBaseMacroSubGroup = baseMacroSubGroup;
            // Sub-groups other than IoT are written from the Modbus server files (see
            // PluginComms.GetLatestVersionOfBaseMacroFromDir), so they select that entry.
            BaseMacroSubGroup listed = baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT ? BaseMacroSubGroup.DEFINE_IOT : BaseMacroSubGroup.DEFINE_MBS_SERVER;
            cmbPlugin.SelectedIndex = listPlugins.IndexOf(new KeyValuePair<BaseMacro, BaseMacroSubGroup>(baseMacro, listed));

            pnlSwitchPlugin.Visible = listPlugins.Count > 0;
            txtCustomMacro.Text = "";

            isLoading = wasLoading;
            CustomizeHTML();
        }

        private static string GetPluginText(BaseMacro baseMacro, BaseMacroSubGroup subGroup)
        {
            string name = baseMacro == BaseMacro.MODEM ? "Cellular Modem" : baseMacro == BaseMacro.WIFI ? "WiFi" : "XPort Pro Ethernet";
            return name + (subGroup == BaseMacroSubGroup.DEFINE_IOT ? " - IoT Server" : " - Modbus Server");
        }

        /// <summary>
        /// Keeps the chosen plugin in deviceAlt, so that Apply switches to it.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            if (selectedBaseMacro != Solnonix.device.baseMacro || selectedBaseMacroSubGroup != Solnonix.device.baseMacroSubGroup)
            {
                Solnonix.deviceAlt.AssignMacroStringsFromPlugin(selectedBaseMacro, selectedBaseMacroSubGroup);
            }
            return true;
        }

        public override void CustomizeHTML()
        {
            ToggleDivVis(id_Installed, true);
            ToggleDivVis(id_SwitchPlugin, pnlSwitchPlugin.Visible);
            ToggleDivVis(id_CustomMacro, true);
        }

        /// <summary>
        /// Confirms installing the macro file at path (shown as name, or its file name) and sets it
        /// as PluginComms.customMacroUpdatePath. The caller raises the write.
        /// </summary>
        public bool ApplyCustomMacro(string path, string name)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                MyMessageBox.Show("Custom macro does not exist.", MyMessageBox.Icons.CROSS);
                return false;
            }

            string msg = "Installing " + (name == "" ? Path.GetFileName(path) : name) + " will delete any stored passwords and could change configuration settings." +
                "\n\nAre you sure you wish to continue?";
            if (DialogResult.Yes != MyMessageBox.Show(msg, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO))
            {
                return false;
            }

            PluginComms.customMacroUpdatePath = path;
            return true;
        }

        #region Events

        private void cmbPlugin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading || cmbPlugin.SelectedIndex == -1) return;

            selectedBaseMacro = listPlugins[cmbPlugin.SelectedIndex].Key;
            selectedBaseMacroSubGroup = listPlugins[cmbPlugin.SelectedIndex].Value;
            ScrollToDivAndSelect(id_SwitchPlugin);
            ValueChanged();
        }

        private void btnBrowseCustom_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                InitialDirectory = Solnonix.filePath_Cmp,
                Filter = "CMP Files (*.cmp)|*.cmp",
                Title = "Browse .cmp files"
            };

            if (Solnonix.device.isG3)
            {
                ofd.InitialDirectory = Solnonix.filePath_Ud1;
                ofd.Filter = "UD1 Files (*.ud1)|*.ud1";
                ofd.Title = "Browse .ud1 files";
            }

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtCustomMacro.Text = ofd.FileName;
            }
            ScrollToDivAndSelect(id_CustomMacro);
        }

        private void btnInstallCustom_Click(object sender, EventArgs e)
        {
            if (ApplyCustomMacro(txtCustomMacro.Text, ""))
            {
                WriteCustom?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Installed_Click(object sender, EventArgs e) { ScrollToDivAndSelect(id_Installed); }

        #endregion
    }
}
