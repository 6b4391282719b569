/*
 * A WinForms user control that lets the user choose which application or custom macro the
 * connected device should run. SetupApplicationSelector reads the device state from
 * Solnonix.device to fill the description and preselect a radio button, then calls SetupPanels to
 * stack the visible panels. User changes set applyCustomVisible so the apply panel appears.
 * ApplyCustom_Clicked resolves a macro file, applies it or confirms its removal, and then raises
 * WriteCustom. The isLoading flag keeps the change handlers quiet while the selector is filled in
 * code, so SetupApplicationSelector must run before the user interacts.
 */
using Define.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using WorkBench.ComClasses;

namespace WorkBench.UserControls.Configurator
{
    public class ManageApplicationUC : BaseChannelClassUC
    {

        #region DECALARATIONS         

        #region CONTROLS         
        private Panel pnlAppTitle;
        private Panel pnlAppTitleImg;
        public Panel panel6;
        private Label lblAppDiscription;
        private Panel pnlDescription;
        private Panel pnlContainer_CustomBrowse;
        private Panel pnlBrowseCustom;
        private TextBox txtCustomMacro;
        private Panel pnlAppRadioButtons;
        private Panel pnlApply;
        private Panel pnlApplyCustom;
        private RadioButton rdbCustomApp;
        private RadioButton rdbApp_IAQSensor;
        private RadioButton rdbApp_ModbusMaster;
        private RadioButton rdbApp_None;
        #endregion

        #region CUSTOM_MACRO_ARGUMENTS

        /// <summary>
        /// Raised with ?.Invoke only when an apply succeeds or a removal is confirmed, so having no
        /// subscriber is harmless.
        /// </summary>
        public event EventHandler WriteCustom;
        /// <summary>
        /// The four ScrollToDiv events are raised with a plain Invoke, so a handler must be
        /// attached before the matching click happens.
        /// </summary>
        public event EventHandler ScrollToDiv_ManageApplication;
        public event EventHandler ScrollToDiv_ModbusMasterApplication;
        public event EventHandler ScrollToDiv_IaqSensorApplication;
        public event EventHandler ScrollToDiv_CustomMacro;

        #endregion

        #endregion

        /// <summary>
        /// When true, the None option is shown and the other three radio buttons sit 20 px lower to
        /// leave its row free.
        /// </summary>
        private bool isPluginTab = true;
        /// <summary>
        /// Controls whether pnlApply is included by SetupPanels; cleared by
        /// SetupApplicationSelector and set by any user change.
        /// </summary>
        private bool applyCustomVisible = false;

        #region CONSTURCTOR
        public ManageApplicationUC(bool isPluginTab = true)
        {
            this.InitializeComponent();
            this.isPluginTab = isPluginTab;
        }
        #endregion

        #region FUNCTIONS
        #region UI
        /// <summary>
        /// Setup populate controls 
        /// </summary>

        public void SetupApplicationSelector()
        {
            applyCustomVisible = false;
            // Setting Checked in code below raises CheckedChanged, and this flag makes those
            // handlers return without showing the apply panel.
            isLoading = true;

            pnlAppRadioButtons.Size = new System.Drawing.Size(455, 85);
            rdbApp_None.Visible = isPluginTab;

            // Plugin tab rows are at y 23/43/63 because None takes y 3; otherwise each button
            // moves up 20 px into the freed row.
            if (isPluginTab)
            {
                rdbApp_ModbusMaster.Location = new System.Drawing.Point(38, 23);
                rdbApp_IAQSensor.Location = new System.Drawing.Point(38, 43);
                rdbCustomApp.Location = new System.Drawing.Point(38, 63);
            }
            else
            {
                rdbApp_ModbusMaster.Location = new System.Drawing.Point(38, 3);
                rdbApp_IAQSensor.Location = new System.Drawing.Point(38, 23);
                rdbCustomApp.Location = new System.Drawing.Point(38, 43);
            }
                

           

            string str = "";
            // The longer "not installed" message needs the taller 45 px description panel, while
            // the one-line "Installed:" text fits in 30 px.
            if (Solnonix.device.customMacroIsEmpty)
            {
                str = "Application or Custom Macro is not installed in your device, ";
                str += "Please load your own custom macro or install one of following Applications. \r\r";
                pnlDescription.Size = new System.Drawing.Size(455, 45);
            }
            else
            {
                str = "Installed: " + Solnonix.device.customMacroRawString + "\r\r";
                pnlDescription.Size = new System.Drawing.Size(455, 30);
            }

            lblAppDiscription.Text = str;

            // With nothing installed, the plugin tab preselects None, and the other tab preselects
            // Custom Macro and shows a prompt, except in simulation mode.
            if (Solnonix.device.customMacroIsEmpty)
            {
                rdbCustomApp.Checked = !isPluginTab;
                rdbApp_None.Checked = isPluginTab;
                if (!isPluginTab)
                {
                    if (!Solnonix.isSimMode)
                    {
                        str = "To use the RTU Master option you must have an application or custom macro installed on the device. \r\r";
                        str += "Please select an application or custom macro in the “Manage Applications” section. \r\r";
                        _ = MyMessageBox.Show(str, MyMessageBox.Icons.INFORMATION, MyMessageBox.Buttons.OK);
                    }
                }
            }
            else
            {
                // Generic Modbus is checked before IAQ Sensor, and any other installed macro falls
                // through to Custom Macro.
                if (Solnonix.device.isCustomMacroGenericModbus)
                {
                    rdbApp_ModbusMaster.Checked = true;
                }
                else if (Solnonix.device.isCustomMacroIAQSensor)
                {
                    rdbApp_IAQSensor.Checked = true;
                }
                else
                {
                    rdbCustomApp.Checked = true;
                }
            }

            // Layout runs while isLoading is still true, so the preselection above cannot mark the
            // apply panel visible.
            SetupPanels();
            isLoading = false;
        }

        /// <summary>
        /// Stacks the shown panels in a fixed order (title, description, radio buttons, then browse
        /// and apply when needed) starting at x 5, y 10 with no extra gap, and hides the rest. For
        /// example, with Custom Macro checked and applyCustomVisible false, four panels are stacked
        /// and pnlApply is hidden.
        /// </summary>
        public void SetupPanels()
        {
            int vPos = 10;
            int addGap = 0;
            int xPos = 5;
            var pnl = new List<Panel>() { pnlAppTitle, pnlDescription, pnlApply, pnlAppRadioButtons, pnlContainer_CustomBrowse };
            var vis = new List<Panel>();
            vis.Add(pnlAppTitle);
            vis.Add(pnlDescription);
            vis.Add(pnlAppRadioButtons);
            if (rdbCustomApp.Checked)
            {
                vis.Add(pnlContainer_CustomBrowse);
            }
            if (applyCustomVisible)
            {
                vis.Add(pnlApply);
            }

            var px = vis.Count;
            for (int i = 0; i < px; i++)
            {
                // vPos is passed by ref so the running vertical position carries from one panel to
                // the next.
                UIHelper.AddPanelToUI_Vertical(vis[i], xPos, addGap, ref vPos);
            }

            // Every panel in pnl that is missing from vis is hidden, so a panel shown earlier
            // disappears when its condition no longer holds.
            for (int i = 0; i < pnl.Count; i++)
            {
                bool vv = false;
                for (int k = 0; k < vis.Count; k++)
                {
                    if (vis[k] == pnl[i])
                    {
                        vv = true;
                        break;
                    }
                }
                pnl[i].Visible = vv;
            }
        }
        #endregion
        #endregion

        #region EVENTS
        #region RadioButton_Changed
        /// <summary>
        /// Shared by None, Modbus Master and IAQ Sensor. Since CheckedChanged fires for both the
        /// button being cleared and the one being set, the layout can be redone twice per switch.
        /// </summary>
        private void ApplicationRadioButton_Changed(object sender, EventArgs e)
        {
            if (isLoading)
            {
                return;
            }

            applyCustomVisible = true;
            SetupPanels();
        }
        private void CustomMacroRadioButton_Changed(object sender, EventArgs e)
        {


            if (isLoading)
            {
                return;
            }
            // Only toggles the browse panel here. The relayout and apply panel come from the other
            // button's CheckedChanged firing in the same switch.
            pnlContainer_CustomBrowse.Visible = rdbCustomApp.Checked;
        }

        #endregion

        #region LoadCusotmMacro Layout
        private void txtCustomMacro_TextChanged(object sender, EventArgs e)
        {
            if (isLoading)
            {
                return;
            }
            applyCustomVisible = true;
            SetupPanels();
        }

        /// <summary>
        /// G3 devices use .ud1 files from their own folder, and other devices use .cmp files.
        /// </summary>
        private void pnlBrowseCustom_Click(object sender, EventArgs e)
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
            ofd.Dispose();
            // The apply panel is shown and the view scrolled even when the dialog is cancelled.
            applyCustomVisible = true;

            ScrollToDiv_CustomMacro.Invoke(this, new EventArgs());
            SetupPanels();
        }

        #endregion

        #region ButtonClick       

        private void ApplyCustom_Clicked(object sender, EventArgs e)
        {


            string customMacroFiles;
            if (Solnonix.device.isG3)
            {
                // Bundled application macros are searched in a folder beside the running assembly,
                // which differs by device family.
                customMacroFiles = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\ud1\\";
            }
            else
            {
                customMacroFiles = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\cmp\\Applications\\";
            }
            string arguments = "";
            // True when the chosen option already matches the device, for example Modbus Master
            // checked on a device whose macro is generic Modbus, so there is nothing to write.
            var rdoChecked = rdbApp_ModbusMaster.Checked && Solnonix.device.isCustomMacroGenericModbus;
            rdoChecked = rdoChecked || rdbApp_IAQSensor.Checked && Solnonix.device.isCustomMacroIAQSensor;
            rdoChecked = rdoChecked || rdbApp_None.Checked && Solnonix.device.customMacroIsEmpty;
            if (rdoChecked || isLoading) { return; }
            string customMacroPath = "";

            if (rdbApp_ModbusMaster.Checked)
            {
                // The ref arguments receive the chosen macro's path and its argument string, and
                // the return value is ignored. Clearing hasBeenRead on each entry makes its data
                // count as unread after the switch.
                _ = Define.MacroWriter.MacroWriter.GetLatestVersionOfMacro(customMacroFiles, Solnonix.stMacroMatch_GenericModbus, ref arguments, ref customMacroPath, false);
                foreach (var item in Solnonix.device.listMBData)
                {
                    item.hasBeenRead = false;
                }
            }
            else if (rdbApp_IAQSensor.Checked)
            {
                _ = Define.MacroWriter.MacroWriter.GetLatestVersionOfMacro(customMacroFiles, Solnonix.stMacroMatch_IAQSensor, ref arguments, ref customMacroPath, false);
                foreach (var item in Solnonix.device.listSensorData)
                {
                    item.hasBeenRead = false;
                }
            }
            else if (rdbCustomApp.Checked)
            {
                // A custom macro carries no arguments, so arguments stays empty.
                customMacroPath = txtCustomMacro.Text;
            }

            ManagePluginsUC cd = new ManagePluginsUC();

            // A failed ApplyCustomMacro returns early, so WriteCustom is not raised.
            if (!rdbApp_None.Checked)
            {

                if (!cd.ApplyCustomMacro(customMacroPath, arguments))
                {
                    return;
                }
            }
                
            else
            {
                string str = "Deleting an application will delete any stored passwords and could change configuration settings.";
                if (DialogResult.Yes != MyMessageBox.Show(str + "\n\nAre you sure you wish to continue?", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO))
                {
                    return;
                }
                // Removal is signalled through this shared path value, set only after the user
                // answers Yes.
                PluginComms.customMacroUpdatePath = "None";
            }
           

            WriteCustom?.Invoke(this, new EventArgs());
        }

        #endregion

        #region Description Navigations

        /// <summary>
        /// Clicking an option scrolls its description into view, whether or not the checked state
        /// changes.
        /// </summary>
        private void rdbModbusMasterApp_Clicked(object sender, EventArgs e)
        {
            ScrollToDiv_ModbusMasterApplication.Invoke(this, new EventArgs());

        }
        private void rdbIAQSensorApp_Clicked(object sender, EventArgs e)
        {
            ScrollToDiv_IaqSensorApplication.Invoke(this, new EventArgs());
        }

        private void CustomMacro_Clicked(object sender, EventArgs e)
        {
            ScrollToDiv_CustomMacro.Invoke(this, new EventArgs());
        }

        private void pnlManageApp_Clicked(object sender, EventArgs e)
        {
            ScrollToDiv_ManageApplication.Invoke(this, new EventArgs());
        }
        #endregion

        #endregion


        #region AutoGeneratedCode               

        #region Disposed       
        /// <summary>
        /// Disposes designer components only on an explicit dispose, then defers to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Designer setup that wires the handlers. The panel locations set here are replaced
        /// whenever SetupPanels runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageApplicationUC));
            this.pnlAppTitle = new System.Windows.Forms.Panel();
            this.pnlAppTitleImg = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblAppDiscription = new System.Windows.Forms.Label();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.pnlContainer_CustomBrowse = new System.Windows.Forms.Panel();
            this.pnlBrowseCustom = new System.Windows.Forms.Panel();
            this.txtCustomMacro = new System.Windows.Forms.TextBox();
            this.pnlAppRadioButtons = new System.Windows.Forms.Panel();
            this.rdbApp_None = new System.Windows.Forms.RadioButton();
            this.rdbApp_ModbusMaster = new System.Windows.Forms.RadioButton();
            this.rdbApp_IAQSensor = new System.Windows.Forms.RadioButton();
            this.rdbCustomApp = new System.Windows.Forms.RadioButton();
            this.pnlApply = new System.Windows.Forms.Panel();
            this.pnlApplyCustom = new System.Windows.Forms.Panel();
            this.pnlAppTitle.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.pnlContainer_CustomBrowse.SuspendLayout();
            this.pnlAppRadioButtons.SuspendLayout();
            this.pnlApply.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAppTitle
            // 
            this.pnlAppTitle.Controls.Add(this.pnlAppTitleImg);
            this.pnlAppTitle.Controls.Add(this.panel6);
            this.pnlAppTitle.Location = new System.Drawing.Point(3, 3);
            this.pnlAppTitle.Name = "pnlAppTitle";
            this.pnlAppTitle.Size = new System.Drawing.Size(458, 40);
            this.pnlAppTitle.TabIndex = 141;
            // 
            // pnlAppTitleImg
            // 
            this.pnlAppTitleImg.BackColor = System.Drawing.Color.Transparent;
            this.pnlAppTitleImg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAppTitleImg.BackgroundImage")));
            this.pnlAppTitleImg.Location = new System.Drawing.Point(15, 10);
            this.pnlAppTitleImg.Name = "pnlAppTitleImg";
            this.pnlAppTitleImg.Size = new System.Drawing.Size(148, 16);
            this.pnlAppTitleImg.TabIndex = 25;
            this.pnlAppTitleImg.Click += new System.EventHandler(this.pnlManageApp_Clicked);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DarkGray;
            this.panel6.Location = new System.Drawing.Point(15, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(435, 1);
            this.panel6.TabIndex = 17;
            // 
            // lblAppDiscription
            // 
            this.lblAppDiscription.AutoSize = true;
            this.lblAppDiscription.Location = new System.Drawing.Point(12, 6);
            this.lblAppDiscription.MaximumSize = new System.Drawing.Size(450, 0);
            this.lblAppDiscription.Name = "lblAppDiscription";
            this.lblAppDiscription.Size = new System.Drawing.Size(26, 13);
            this.lblAppDiscription.TabIndex = 0;
            this.lblAppDiscription.Text = "App";
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblAppDiscription);
            this.pnlDescription.Location = new System.Drawing.Point(3, 49);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(455, 55);
            this.pnlDescription.TabIndex = 140;
            // 
            // pnlContainer_CustomBrowse
            // 
            this.pnlContainer_CustomBrowse.Controls.Add(this.pnlBrowseCustom);
            this.pnlContainer_CustomBrowse.Controls.Add(this.txtCustomMacro);
            this.pnlContainer_CustomBrowse.Location = new System.Drawing.Point(3, 201);
            this.pnlContainer_CustomBrowse.Name = "pnlContainer_CustomBrowse";
            this.pnlContainer_CustomBrowse.Size = new System.Drawing.Size(450, 29);
            this.pnlContainer_CustomBrowse.TabIndex = 143;
            // 
            // pnlBrowseCustom
            // 
            this.pnlBrowseCustom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBrowseCustom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBrowseCustom.BackgroundImage")));
            this.pnlBrowseCustom.Location = new System.Drawing.Point(342, 2);
            this.pnlBrowseCustom.Name = "pnlBrowseCustom";
            this.pnlBrowseCustom.Size = new System.Drawing.Size(86, 23);
            this.pnlBrowseCustom.TabIndex = 12;
            this.pnlBrowseCustom.Click += new System.EventHandler(this.pnlBrowseCustom_Click);
            // 
            // txtCustomMacro
            // 
            this.txtCustomMacro.Location = new System.Drawing.Point(38, 3);
            this.txtCustomMacro.Name = "txtCustomMacro";
            this.txtCustomMacro.Size = new System.Drawing.Size(300, 20);
            this.txtCustomMacro.TabIndex = 10;
            this.txtCustomMacro.Click += new System.EventHandler(this.CustomMacro_Clicked);
            this.txtCustomMacro.TextChanged += new System.EventHandler(this.txtCustomMacro_TextChanged);
            // 
            // pnlAppRadioButtons
            // 
            this.pnlAppRadioButtons.Controls.Add(this.rdbApp_None);
            this.pnlAppRadioButtons.Controls.Add(this.rdbApp_ModbusMaster);
            this.pnlAppRadioButtons.Controls.Add(this.rdbApp_IAQSensor);
            this.pnlAppRadioButtons.Controls.Add(this.rdbCustomApp);
            this.pnlAppRadioButtons.Location = new System.Drawing.Point(3, 110);
            this.pnlAppRadioButtons.Name = "pnlAppRadioButtons";
            this.pnlAppRadioButtons.Size = new System.Drawing.Size(455, 85);
            this.pnlAppRadioButtons.TabIndex = 142;
            // 
            // rdbApp_None
            // 
            this.rdbApp_None.AutoSize = true;
            this.rdbApp_None.Location = new System.Drawing.Point(38, 3);
            this.rdbApp_None.Name = "rdbApp_None";
            this.rdbApp_None.Size = new System.Drawing.Size(51, 17);
            this.rdbApp_None.TabIndex = 6;
            this.rdbApp_None.TabStop = true;
            this.rdbApp_None.Text = "None";
            this.rdbApp_None.UseVisualStyleBackColor = true;
            this.rdbApp_None.CheckedChanged += new System.EventHandler(this.ApplicationRadioButton_Changed);
            // 
            // rdbApp_ModbusMaster
            // 
            this.rdbApp_ModbusMaster.AutoSize = true;
            this.rdbApp_ModbusMaster.Location = new System.Drawing.Point(38, 23);
            this.rdbApp_ModbusMaster.Name = "rdbApp_ModbusMaster";
            this.rdbApp_ModbusMaster.Size = new System.Drawing.Size(153, 17);
            this.rdbApp_ModbusMaster.TabIndex = 4;
            this.rdbApp_ModbusMaster.TabStop = true;
            this.rdbApp_ModbusMaster.Text = "Modbus Master Application";
            this.rdbApp_ModbusMaster.UseVisualStyleBackColor = true;
            this.rdbApp_ModbusMaster.CheckedChanged += new System.EventHandler(this.ApplicationRadioButton_Changed);
            this.rdbApp_ModbusMaster.Click += new System.EventHandler(this.rdbModbusMasterApp_Clicked);
            // 
            // rdbApp_IAQSensor
            // 
            this.rdbApp_IAQSensor.AutoSize = true;
            this.rdbApp_IAQSensor.Location = new System.Drawing.Point(38, 43);
            this.rdbApp_IAQSensor.Name = "rdbApp_IAQSensor";
            this.rdbApp_IAQSensor.Size = new System.Drawing.Size(134, 17);
            this.rdbApp_IAQSensor.TabIndex = 5;
            this.rdbApp_IAQSensor.TabStop = true;
            this.rdbApp_IAQSensor.Text = "IAQ Sensor Application";
            this.rdbApp_IAQSensor.UseVisualStyleBackColor = true;
            this.rdbApp_IAQSensor.CheckedChanged += new System.EventHandler(this.ApplicationRadioButton_Changed);
            this.rdbApp_IAQSensor.Click += new System.EventHandler(this.rdbIAQSensorApp_Clicked);
            // 
            // rdbCustomApp
            // 
            this.rdbCustomApp.AutoSize = true;
            this.rdbCustomApp.Location = new System.Drawing.Point(38, 63);
            this.rdbCustomApp.Name = "rdbCustomApp";
            this.rdbCustomApp.Size = new System.Drawing.Size(93, 17);
            this.rdbCustomApp.TabIndex = 27;
            this.rdbCustomApp.TabStop = true;
            this.rdbCustomApp.Text = "Custom Macro";
            this.rdbCustomApp.UseVisualStyleBackColor = true;
            this.rdbCustomApp.CheckedChanged += new System.EventHandler(this.CustomMacroRadioButton_Changed);
            this.rdbCustomApp.Click += new System.EventHandler(this.CustomMacro_Clicked);
            // 
            // pnlApply
            // 
            this.pnlApply.Controls.Add(this.pnlApplyCustom);
            this.pnlApply.Location = new System.Drawing.Point(3, 236);
            this.pnlApply.Name = "pnlApply";
            this.pnlApply.Size = new System.Drawing.Size(452, 25);
            this.pnlApply.TabIndex = 145;
            // 
            // pnlApplyCustom
            // 
            this.pnlApplyCustom.BackColor = System.Drawing.Color.Transparent;
            this.pnlApplyCustom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlApplyCustom.BackgroundImage")));
            this.pnlApplyCustom.Location = new System.Drawing.Point(35, 1);
            this.pnlApplyCustom.Name = "pnlApplyCustom";
            this.pnlApplyCustom.Size = new System.Drawing.Size(103, 23);
            this.pnlApplyCustom.TabIndex = 145;
            this.pnlApplyCustom.Click += new System.EventHandler(this.ApplyCustom_Clicked);
            // 
            // ManageApplicationUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlApply);
            this.Controls.Add(this.pnlContainer_CustomBrowse);
            this.Controls.Add(this.pnlAppRadioButtons);
            this.Controls.Add(this.pnlAppTitle);
            this.Controls.Add(this.pnlDescription);
            this.Name = "ManageApplicationUC";
            this.Size = new System.Drawing.Size(464, 496);
            this.pnlAppTitle.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.pnlDescription.PerformLayout();
            this.pnlContainer_CustomBrowse.ResumeLayout(false);
            this.pnlContainer_CustomBrowse.PerformLayout();
            this.pnlAppRadioButtons.ResumeLayout(false);
            this.pnlAppRadioButtons.PerformLayout();
            this.pnlApply.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
