/*
 * Asks whether to import a plugin and a custom macro from an incoming device configuration,
 * comparing it with the global Solnonix.device. The constructor fills the message labels and
 * copies the incoming names. It then shows only the panels that apply and sets which radio buttons
 * are enabled. Choices are written to Solnonix.device.importPlugin and importCustomMacro by the
 * radio handlers, and again when the OK panel is clicked, which closes the form with
 * DialogResult.OK.
 */
using Define.Utilities;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace WorkBench.UI.Forms_Gen {
    public partial class ImportMacroSelection : Form {
                
        /// <summary>
        /// Incoming names kept as fields so the layout and enabling methods can compare them with
        /// the installed values.
        /// </summary>
        string baseMacroRawStringCopy = "";
        string customMacroExpFileNameCopy = "";
        bool isLoading = false;

        public ImportMacroSelection(DataClasses.Device importingConfig) {
            InitializeComponent();

            // An installed value of "Undefined" is shown as "None".
            string installedBaseMacro = Solnonix.device.baseMacroRawString == "Undefined" ? "None" : Solnonix.device.baseMacroRawString;
            string importPluginMsg = "Installed Plugin: " + installedBaseMacro + " \n\r";
            importPluginMsg += "Importing Plugin: " + importingConfig.baseMacroRawString + " \n\r\r";
            lblPluginMsg.Text = importPluginMsg;

            // The variable now holds the installed custom macro name, not the plugin.
            installedBaseMacro = Solnonix.device.customMacroRawString == "Undefined" ? "None" : Solnonix.device.customMacroRawString;
            string importingMacro = importingConfig.customMacroExpFileName == "" ? "None" : importingConfig.customMacroExpFileName;

            string importMacroMsg = "Installed Macro: " + installedBaseMacro + " \n\r";
            importMacroMsg += "Importing Macro: " + importingMacro + " \n\r\r";
            importMacroMsg += "Click Yes if you want to import the new custom macro. \n\r\r";
            lblCustomMacroMsg.Text = importMacroMsg;

            // Seeds both flags from the designer defaults, where both Yes buttons start checked,
            // so the flags have a value even if no radio button changes.
            Solnonix.device.importCustomMacro = rbCustomMacroYes.Checked;
            Solnonix.device.importPlugin = rbPluginYes.Checked;

            baseMacroRawStringCopy = importingConfig.baseMacroRawString;
            customMacroExpFileNameCopy = importingConfig.customMacroExpFileName;

            SetupMacroSelection();
            EnableOrDisableRadioButtons();
        }

        void SetupMacroSelection() {
            int y_axis = 0;
            int space = 15;
            int x_axis = 15;
            // Base form height; each added panel grows it. For example, plugin plus custom macro
            // gives 150 + 105 + 95 = 350.
            int height = 150;

            List<Panel> allPanels = new List<Panel>() { pnlTitle, pnlImportPlugin, pnlImportCustomMacro, pnlOkey };
            List<Panel> panels = new List<Panel>();
            panels.Add(pnlTitle);
            // The plugin panel appears only when the incoming plugin differs. The macro panel then
            // follows whenever an incoming macro file is named.
            if (Solnonix.device.baseMacroRawString != baseMacroRawStringCopy) {
                panels.Add(pnlImportPlugin);
                height = height + 105;
                if (customMacroExpFileNameCopy != "") {
                    panels.Add(pnlImportCustomMacro);
                    height = height + 95;
                }
            } else {
                // With the same plugin, the macro panel shows only if the incoming file name does
                // not contain the installed macro name. An empty installed name matches any file
                // name, so the panel stays hidden.
                if (customMacroExpFileNameCopy != "" && !customMacroExpFileNameCopy.Contains(Solnonix.device.customMacroRawString)) {
                    panels.Add(pnlImportCustomMacro);
                    height = height + 95;
                }
            }
            panels.Add(pnlOkey);

            // Show panels
            for (int i = 0; i < panels.Count; i++) {

                // Only the OK panel gets 520 as the spacing argument. x_axis is passed by ref, so
                // each call starts from the value left by the previous one.
                space = panels[i] == pnlOkey ? 520 : space;
                UIHelper.AddPanelToUI_Vertical(panels[i], space, y_axis, ref x_axis);
            }

            // Hide panels
            foreach (var p in allPanels) {
                // Panels not chosen are hidden, because the designer adds all four to the form.
                bool visible = false;
                foreach (var c in panels) {
                    if (p == c) {
                        visible = true;
                        break;
                    }
                }
                p.Visible = visible;
            }

            Size = new Size(625, height);
        }
        
        void EnableOrDisableRadioButtons() {
            isLoading = true;
            rbPluginYes.Enabled = rbPluginNo.Enabled = Solnonix.device.baseMacroRawString != baseMacroRawStringCopy;

            // With the same plugin, checking No fires rdPlugin_Changed, which clears importPlugin.
            // The macro choice stays open only when the incoming file name does not contain the
            // installed macro name.
            if (Solnonix.device.baseMacroRawString == baseMacroRawStringCopy) {
                rbPluginNo.Checked = true;
                rbCustomMacroYes.Enabled = rbCustomMacroNo.Enabled = !customMacroExpFileNameCopy.Contains(Solnonix.device.customMacroRawString);

                // rbCustomMacroNo has no handler of its own. Checking it unchecks
                // rbCustomMacroYes, whose CheckedChanged handler clears importCustomMacro.
                if (!rbCustomMacroYes.Enabled)
                    rbCustomMacroNo.Checked = true;


            } else if (rbPluginNo.Checked && customMacroExpFileNameCopy.Contains(Solnonix.device.customMacroRawString)) {
                rbCustomMacroNo.Checked = true;
                rbCustomMacroYes.Enabled = rbCustomMacroNo.Enabled = false;
            } else if (rbPluginYes.Checked) {
                rbCustomMacroYes.Enabled = rbCustomMacroNo.Enabled = true;
            }

            isLoading = false;
        }

        private void rdPlugin_Changed(object sender, System.EventArgs e) {
            Solnonix.device.importPlugin = rbPluginYes.Checked;
        }

        private void rdCustomMacro_Changed(object sender, System.EventArgs e) {
           Solnonix.device.importCustomMacro = rbCustomMacroYes.Checked;
        }

        /// <summary>
        /// Re-reads both Yes buttons so the flags match the final radio state before the dialog
        /// returns OK.
        /// </summary>
        void pnlOkey_Clicked(object sender, System.EventArgs e) {
            Solnonix.device.importPlugin = rbPluginYes.Checked;
            Solnonix.device.importCustomMacro = rbCustomMacroYes.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
