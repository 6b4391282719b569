/*
 * Builds and drives the digital I/O configuration view, where each module gets a box of 16 input
 * indicators and a box of 16 output indicators. LoadUI reads module data, rebuilds both indicator
 * panels, stacks the panels vertically and shows the matching HTML sections. Each indicator label
 * stores its global index (module * 16 + bit) in Tag, and the two label lists keep labels in that
 * same order, so a label's list position equals its Tag. Clicks and dialogs edit the alternate
 * device's DIO data and mark the view as changed. SaveUI copies the output scheme and the DCS icon
 * state of every label back into those alternate records.
 */
using Define;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.UI;
using WorkBench.UI.Forms_Gen;
using Define.Utilities;
using WorkBench.UI.ColorTheme;

namespace WorkBench.UserControls.Configurator
{
    public class Digital_IOUC : BaseChannelClassUC
    {
        /// <summary>
        /// Ids of the HTML sections that CustomizeHTML shows or hides; the "2" ids belong to a
        /// second module.
        /// </summary>
        private const string id_inputs = "dio-in";
        private const string id_outputs = "dio-out";
        private const string id_input2 = "dio-in2";
        private const string id_output2 = "dio-out2";
        
        private Label label1;
        private Panel pnlStatusOutputs;
        private ToolTip tooltipOutput;
        /// <summary>
        /// Output indicators in creation order, so index i holds the label whose Tag is i; SaveUI
        /// and UpdateDigitalIO depend on that order.
        /// </summary>
        private List<Label> outputStatusIndicatorList = new List<Label>();
        private ImageList imageList;
        private Panel pnlStatusInputs;
        private ToolTip tooltipInput;
        /// <summary>
        /// Input indicators, ordered the same way as the output list.
        /// </summary>
        private List<Label> inputStatusIndicatorList = new List<Label>();
        private IContainer components = null;
        private Panel pnlStatusInputsTitle;
        private Label label4;
        public Panel panel2;
        private Panel pnlStatusOutputsTitle;
        private Label lblStatusTitle;
        public Panel pnlStatusTitle;
        private ComboBox cmbOutputScheme;
        private Label lblOutputScheme;
        private Panel pnlOutputScheme;

        /// <summary>
        /// Sets the base-class tab caption, images and footer colours that the Digital I/O tab
        /// uses.
        /// </summary>
        public Digital_IOUC()
        {
            InitializeComponent();
            this.loadingText = "Digital I/O";
            this.tabImage = "tab_DigIO.png";
            this.applyImage = "btn_Apply_DI.png";
            this.footerColor = ConfigColors.clrApplyFooter_DI;
            this.applyTextColor = ConfigColors.clrApplyText_DI;
        }

        /// <summary>
        /// Order matters: the data must be read before the panels are built from it, and the panels
        /// must exist before SetupModuleUIforMode stacks them. A read failure still builds the UI,
        /// and the failure is returned.
        /// </summary>
        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadData();
            BuildStatusInputsPanel();
            BuildStatusOutputsPanel();
            SetupModuleUIforMode();
            CustomizeHTML();
            return loadSuccess;
        }

        /// <summary>
        /// Unsaved edits are saved first so that reading does not discard them. Each module's
        /// properties are read only once, tracked by hasBeenRead. The method stops and returns
        /// false at the first module whose read fails, and returns true right away in simulation
        /// mode.
        /// </summary>
        public bool LoadData()
        {
            if (currentUIaltered)
            {
                string err = "";
                SaveUI(ref err);
            }

            Logging.LogToFile(" Load Digital I/O ");
            if (Solnonix.isSimMode)
                return true;
            else
            {
                for (int module = 0; module < Solnonix.device.listDIOData.Count; module++)
                {
                    DIODataClass dioData = Solnonix.device.listDIOData[module];
                    if (!dioData.hasBeenRead)
                    {
                        if (!dioData.ReadAllProperties())
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Refreshes indicator colours in place without rebuilding the labels. Tag / 16 gives the
        /// module and Tag % 16 gives the bit, so Tag 27 maps to module 1, bit 11.
        /// </summary>
        public void UpdateDigitalIO()
        {
            foreach (Label lbl in inputStatusIndicatorList)
            {
                int indexModule = (int)lbl.Tag / 16;
                int indexIO = (int)lbl.Tag % 16;
                // Skips a label whose module is no longer in the device list, which avoids
                // indexing past the end.
                if (Solnonix.device.listDIOData.Count <= indexModule)
                    continue;
                DIODataClass dioData = Solnonix.device.listDIOData[indexModule];
                lbl.BackColor = Helper.IsBitSet(indexIO, dioData.inputStatus.value) ? Color.LimeGreen : Color.White;
            }

            // setup dio outputs
            if (currentUIaltered)
                return;
            // Output colours are left alone while there are unsaved edits, so a refresh cannot
            // overwrite outputs the user toggled but has not applied.
            foreach (Label lbl in outputStatusIndicatorList)
            {
                int indexIO = (int)lbl.Tag;                
                lbl.BackColor = colorFromScheme(indexIO);
                // Text is silver on a white (off) indicator and white on any coloured (on)
                // indicator.
                lbl.ForeColor = lbl.BackColor == Color.White ? Color.Silver : Color.White;
            }
        }
        /// <summary>
        /// Stacks the two title panels and the two indicator panels vertically, starting at y = 15
        /// with a 10-pixel gap and a left offset of 24. y is passed by reference so the running
        /// position carries from one panel to the next.
        /// </summary>
        private void SetupModuleUIforMode()
        {
            int space = 10;
            int startOffset = 24; // starting offset
            int y = 15;

            List<Panel> pnlList = new List<Panel>() { pnlStatusInputsTitle, pnlStatusInputs, pnlStatusOutputsTitle, pnlStatusOutputs};
            // status inputs / outputs
            List<Panel> pnlStatusIO_list = new List<Panel>();
            pnlStatusIO_list.Add(pnlStatusInputsTitle);
            pnlStatusIO_list.Add( pnlStatusInputs);
            pnlStatusIO_list.Add( pnlStatusOutputsTitle);
            pnlStatusIO_list.Add(pnlStatusOutputs);
            for (int ii = 0; ii < pnlStatusIO_list.Count; ii++)
            {
                UIHelper.AddPanelToUI_Vertical(pnlStatusIO_list[ii], startOffset, space, ref y);
            }
        }

        /// <summary>
        /// Rebuilds the input indicators: one 380x100 group box per module, with 16 labels in 2
        /// rows of 8 on a 26-pixel pitch.
        /// </summary>
        private void BuildStatusInputsPanel()
        {
            int ledOffsetX = 24;
            int ledOffsetY = 30;

            int colSpace = 26;
            int rowSpace = 26;
            int inputIndex = 0;
            // Disposing a child control removes it from Controls, so this loop ends once the panel
            // is empty.
            while (pnlStatusInputs.Controls.Count > 0)
                pnlStatusInputs.Controls[0].Dispose();
            // Each label was given its own bold Font, so the old fonts are released here as well.
            foreach (Label oldLbl in inputStatusIndicatorList)
                oldLbl.Font.Dispose();
            pnlStatusInputs.Controls.Clear();
            // Each group is 100 pixels tall and sits at 100 * module, so 105 per module leaves a
            // small bottom margin.
            pnlStatusInputs.Height = Solnonix.device.listDIOData.Count * 105;
            inputStatusIndicatorList.Clear();
            for (int indexModule = 0; indexModule < Solnonix.device.listDIOData.Count; indexModule++)
            {
                DIODataClass dioData = DataClassHelper.GetMostRecentDioData(indexModule.ToString(), Solnonix.device, Solnonix.deviceAlt);

                GroupBox group = new GroupBox();
                group.Name = "gBox" + indexModule.ToString();
                group.Parent = pnlStatusInputs;
                group.Text = "Module " + (indexModule+1).ToString();
                group.Size = new Size(380, 100);
                group.Location = new Point(ledOffsetX/2, group.Height * indexModule);

                for (int iRow = 0; iRow < 2; iRow++)
                {
                    for (int iLed = 0; iLed < 8; iLed++)
                    {
                        // Example: module 1, row 1, LED 3 gives indexIO 11 and inputIndex 27,
                        // which is shown as "28".
                        int indexIO = iLed + iRow * 8; // in range 0 .. 16
                        inputIndex = indexIO + indexModule * 16;
                        Label lbl = new Label();
                        lbl.Name = "lblDI" + inputIndex.ToString();
                        lbl.Text = (inputIndex + 1).ToString();
                        lbl.Tag = inputIndex;
                        lbl.Font = new Font(this.Font, FontStyle.Bold);
                        lbl.TextAlign = ContentAlignment.MiddleCenter;
                        lbl.Parent = group;
                        lbl.Size = new Size(24, 24);
                        lbl.Location = new Point(ledOffsetX + iLed * colSpace, ledOffsetY + iRow * rowSpace);
                        lbl.BackColor = Helper.IsBitSet(indexIO, dioData.inputStatus.value) ? Color.LimeGreen : Color.White;
                        lbl.ForeColor = Helper.IsBitSet(indexIO, dioData.inputStatus.value) ? Color.White : Color.Silver;
                        lbl.BorderStyle = BorderStyle.FixedSingle;
                        lbl.Paint += new PaintEventHandler(this.lblGradientFill);
                        // Only the first two modules (global indexes 0..31) use the stored label
                        // names for tooltips; later ones get a generic caption.
                        if (inputIndex < 32)
                        {
                            this.tooltipInput.SetToolTip(lbl, dioData.listInputLabels[indexIO].value + Environment.NewLine + "Right click to edit Name");
                        }
                        else
                            this.tooltipInput.SetToolTip(lbl, "Digital Input " + lbl.Text);
                        // The first image in the list marks a bit flagged in inputModuleToDCS.
                        // SaveUI later reads this image back to set the DCS bits.
                        lbl.Image = Helper.IsBitSet(indexIO, dioData.inputModuleToDCS.value) ? imageList.Images[0] : null;
                        lbl.MouseClick += new MouseEventHandler(this.StatusInputClick);
                        inputStatusIndicatorList.Add(lbl);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the output indicators in the same layout as the inputs, with the scheme selector
        /// placed inside module 0's group.
        /// </summary>
        private void BuildStatusOutputsPanel()
        {
            int ledOffsetX = 24;
            int ledOffsetY = 30;

            int colSpace = 26;
            int rowSpace = 26;
            // The scheme label and combo box are moved back into their own panel before the old
            // groups are disposed. They sat inside module 0's group, and disposing that group
            // would dispose them too.
            lblOutputScheme.Parent = pnlOutputScheme;
            cmbOutputScheme.Parent = pnlOutputScheme;
            while (pnlStatusOutputs.Controls.Count > 0)
                pnlStatusOutputs.Controls[0].Dispose();
            foreach (Label oldLbl in outputStatusIndicatorList)
                oldLbl.Font.Dispose();
            pnlStatusOutputs.Controls.Clear();
            int modules = Solnonix.device.listDIOData.Count;
            pnlStatusOutputs.Height = modules * 105;
            outputStatusIndicatorList.Clear();
            int indexDO = 0;
            for (int indexModule = 0; indexModule < modules; indexModule++)
            {
                GroupBox group = new GroupBox();
                DIODataClass dioData = DataClassHelper.GetMostRecentDioData(indexModule.ToString(), Solnonix.device, Solnonix.deviceAlt);
                group.Name = "gBox" + indexModule.ToString();
                group.Parent = pnlStatusOutputs;
                group.Text = "Module " + (indexModule + 1).ToString();
                group.Size = new Size(380, 100);
                group.Location = new Point(ledOffsetX / 2, group.Height * indexModule);
                if (indexModule == 0)
                {
                    // The scheme selector is shown only in module 0's box, to the right of the two
                    // indicator rows.
                    lblOutputScheme.Parent = group;
                    lblOutputScheme.Location = new Point(250, 30);
                    cmbOutputScheme.Parent = group;
                    cmbOutputScheme.Location = new Point(250, 46);
                    // Setting SelectedIndex raises SelectedIndexChanged; the handler ignores it
                    // only while isLoading is set.
                    cmbOutputScheme.SelectedIndex = dioData.outputScheme.value;
                }
                for (int iRow = 0; iRow < 2; iRow++)
                {
                    for (int iLed = 0; iLed < 8; iLed++)
                    {
                        int indexIO = iLed + iRow * 8; // in range 0 .. 16
                        indexDO = indexIO + indexModule * 16;
                        Label lbl = new Label();
                        lbl.Name = "lblDO" + indexDO.ToString();
                        lbl.Text = (indexDO + 1).ToString();
                        lbl.Tag = indexDO;
                        lbl.Font = new Font(this.Font, FontStyle.Bold);
                        lbl.TextAlign = ContentAlignment.MiddleCenter;
                        lbl.Parent = group;
                        lbl.Size = new Size(24, 24);
                        lbl.Location = new Point(ledOffsetX + iLed * colSpace, ledOffsetY + iRow * rowSpace);
                        // The colour depends on both the output bit and the selected scheme; see
                        // colorFromScheme.
                        lbl.BackColor = colorFromScheme(indexDO);
                        lbl.ForeColor = lbl.BackColor == Color.White ? Color.Silver : Color.White;
                        lbl.BorderStyle = BorderStyle.FixedSingle;
                        lbl.Paint += new PaintEventHandler(this.lblGradientFill);
                        // As with the inputs, stored names are used only for global indexes below
                        // 32.
                        if (indexDO < 32)
                        {
                            this.tooltipOutput.SetToolTip(lbl, dioData.listOutputLabels[indexIO].value + Environment.NewLine + "Right click to edit Name");
                        }
                        else
                            this.tooltipOutput.SetToolTip(lbl, "Digital Output " + lbl.Text);
                        lbl.Image = Helper.IsBitSet(indexIO, dioData.outputModuleToDCS.value) ? imageList.Images[0] : null;
                        lbl.MouseClick += new MouseEventHandler(this.StatusOutputClick);
                        outputStatusIndicatorList.Add(lbl);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the role name of an output. Only module 0 depends on the selected scheme. Under
        /// TEMPERATURE16, bits 0-7 are cooling and bits 8-15 are heating, so index 9 gives "Heating
        /// Output". Other modules always get "Digital Output".
        /// </summary>
        public string tooltipFromScheme(int index)
        {
            var indexModule = index / 16;
            var indexIO = index % 16;
            switch (indexModule)
            {
                case 0:
                    switch ((DigitalOutputScheme)cmbOutputScheme.SelectedIndex)
                    {
                        case DigitalOutputScheme.DISABLED:
                        case DigitalOutputScheme.DIGITAL:
                        case DigitalOutputScheme.TEMPERATURE2:
                            return "Digital Output";

                        case DigitalOutputScheme.TEMPERATURE16:
                            if (indexIO < 8)
                                return "Cooling Output";
                            return "Heating Output";

                        case DigitalOutputScheme.ALARM:
                            return "Alarm Output";
                    }
                    break;
            }
            return "Digital Output";
        }

        /// <summary>
        /// Writes the view back into the alternate device records, creating a record for any module
        /// that has none. The err argument is not used, and the method always returns true after
        /// clearing currentUIaltered.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            for (int module = 0; module < Solnonix.device.listDIOData.Count; module++)
            {
                int indexLED;
                indexLED = Solnonix.deviceAlt.GetAltIndexOfDIO_AddIfItDoesntExist(module.ToString(), Solnonix.device);
                DIODataClass dioData = Solnonix.deviceAlt.listDIOData[indexLED];
                // The single combo box sets the same output scheme on every module.
                dioData.outputScheme.SetValue((ushort)cmbOutputScheme.SelectedIndex);
                //Set DCS bit (it's ok to change alt from here see 'Alt pattern')
                for (int indexIO = 0; indexIO < 16; indexIO++)
                {
                    // Relies on list position equal to module * 16 + bit. An icon on a label sets
                    // the DCS bit, and no icon clears it.
                    Label lbl = inputStatusIndicatorList[indexIO + dioData.channelAsInt * 16];
                    if (lbl.Image != null)
                        Helper.SetBit(indexIO, ref dioData.inputModuleToDCS.value);
                    else
                        Helper.ClearBit(indexIO, ref dioData.inputModuleToDCS.value);
                }

                for (int indexIO = 0; indexIO < 16; indexIO++)
                {
                    Label lbl = outputStatusIndicatorList[indexIO + dioData.channelAsInt * 16];
                    if (lbl.Image != null)
                        Helper.SetBit(indexIO, ref dioData.outputModuleToDCS.value);
                    else
                        Helper.ClearBit(indexIO, ref dioData.outputModuleToDCS.value);
                }
            }

            currentUIaltered = false;
            return true;
        }

        /// <summary>
        /// Shows the first input and output sections always, and the second ones only when there is
        /// more than one module.
        /// </summary>
        public override void CustomizeHTML()
        {
            ToggleDivVis(id_inputs, true);
            ToggleDivVis(id_input2, Solnonix.device.listDIOData.Count > 1);

            ToggleDivVis(id_outputs, true);
            ToggleDivVis(id_output2, Solnonix.device.listDIOData.Count > 1);
        }

        /// <summary>
        /// Routes every edit in this view through ValueChanged.
        /// </summary>
        void GenEvent(object sender, EventArgs e)
        {
            ValueChanged();
        }

        /// <summary>
        /// Paints each indicator: a vertical gradient from AliceBlue to the label's BackColor, then
        /// the DCS icon scaled into the top-left third (8x8 for a 24x24 label), then the number in
        /// ForeColor.
        /// </summary>
        private void lblGradientFill(object sender, PaintEventArgs e)
        {
            Label lbl = sender as Label;
            Graphics g = e.Graphics;
            Rectangle gradientRectangle = new Rectangle(0, 0, lbl.Width / 3, lbl.Height / 3);
            Color startGradientColor = Color.AliceBlue;
            Color endGradientColor = lbl.BackColor;

            // And fill it to that rect
            LinearGradientBrush gBrush = new LinearGradientBrush(
                lbl.ClientRectangle, startGradientColor, endGradientColor, LinearGradientMode.Vertical);
            g.FillRectangle(gBrush, lbl.ClientRectangle);
            gBrush.Dispose();
            if (lbl.Image != null)
                g.DrawImage(lbl.Image, gradientRectangle);
            TextRenderer.DrawText(g, lbl.Text, lbl.Font, lbl.ClientRectangle, lbl.ForeColor);
        }

        /// <summary>
        /// The module and bit come from Tag exactly as in UpdateDigitalIO. Edits go to the
        /// alternate device's record, which is created here if it is missing.
        /// </summary>
        private void StatusOutputClick(object sender, MouseEventArgs e)
        {
            Label lbl = (Label)sender;
            int indexModule = (int)lbl.Tag / 16;
            int indexIO = (int)lbl.Tag % 16;
            int indexLED;
            indexLED = Solnonix.deviceAlt.GetAltIndexOfDIO_AddIfItDoesntExist(indexModule.ToString(), Solnonix.device);
            DIODataClass dioData = Solnonix.deviceAlt.listDIOData[indexLED];
            if (e.Button == MouseButtons.Left)
            {
                //Output click
                switch (cmbOutputScheme.SelectedIndex)
                {
                    // Index 3 is the fourth combo item, "Digital Outputs". Only in that scheme
                    // does a left click toggle the output bit and recolour the label; other
                    // schemes ignore left clicks.
                    case 3:
                        // Flags that the output status was changed by hand.
                        dioData.outputstatusAltered = true;
                        Helper.ToggleBit(indexIO, ref dioData.outputStatus.value);
                        lbl.BackColor = Helper.IsBitSet(indexIO, dioData.outputStatus.value) ? colorFromScheme((int)lbl.Tag) : Color.White;
                        lbl.ForeColor = lbl.BackColor == Color.White ? Color.Silver : Color.White;
                        GenEvent(lbl, null);
                        break;
                }
            }
            else
            {   // right click for label editing
                // Any button other than left opens the name/DCS dialog, which is seeded with the
                // stored name and the current DCS bit.
                bool dcsFlag = Helper.IsBitSet(indexIO, dioData.outputModuleToDCS.value);
                string labelText = dioData.listOutputLabels[indexIO].value;
                ChangeLabelDialog lblDlg = new ChangeLabelDialog(labelText, dcsFlag);
                lblDlg.StartPosition = FormStartPosition.CenterParent;
                lblDlg.FormBorderStyle = FormBorderStyle.FixedSingle;
                if (lblDlg.ShowDialog() == DialogResult.OK)
                {
                    this.tooltipOutput.SetToolTip(lbl, lblDlg.Text + Environment.NewLine + "Right click to edit");
                    dioData.listOutputLabels[indexIO].value = lblDlg.Text;
                    // Only the icon changes here. outputModuleToDCS is updated from the icon when
                    // SaveUI runs.
                    lbl.Image = lblDlg.dcsChecked ? imageList.Images[0] : null;
                    GenEvent(lbl, null);
                }
            }
        }

        /// <summary>
        /// Inputs cannot be toggled; only a right click does anything, and it opens the same
        /// name/DCS dialog as the outputs.
        /// </summary>
        private void StatusInputClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Label lbl = (Label)sender;
                int indexModule = (int)lbl.Tag / 16;
                int indexIO = (int)lbl.Tag % 16;
                int indexLED;
                indexLED = Solnonix.deviceAlt.GetAltIndexOfDIO_AddIfItDoesntExist(indexModule.ToString(), Solnonix.device);
                DIODataClass dioData = Solnonix.deviceAlt.listDIOData[indexLED];

                string labelText = dioData.listInputLabels[indexIO].value;
				bool dcsFlag = Helper.IsBitSet(indexIO, dioData.inputModuleToDCS.value);
                ChangeLabelDialog lblDlg = new ChangeLabelDialog(labelText, dcsFlag);
                lblDlg.StartPosition = FormStartPosition.CenterParent;
                lblDlg.FormBorderStyle = FormBorderStyle.FixedSingle;
                if (lblDlg.ShowDialog() == DialogResult.OK)
                {
                    this.tooltipInput.SetToolTip(lbl, lblDlg.Text + Environment.NewLine + "Right click to edit");
                    dioData.listInputLabels[indexIO].value = lblDlg.Text;
                    // As with the outputs, the DCS bit is written from this icon later, in SaveUI.
                    lbl.Image = lblDlg.dcsChecked ? imageList.Images[0] : null;
                    GenEvent(lbl, null);
                }
            }
        }

        /// <summary>
        /// Changes made while the view is loading are ignored so that they do not count as user
        /// edits. Otherwise the panels are re-laid out and a change is raised.
        /// </summary>
        private void cmbDIOScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading)
                return;
            SetupModuleUIforMode();
            GenEvent(sender, null);
        }

        /// <summary>
        /// Picks an output colour from its bit in the most recent DIO data. Module 0 follows the
        /// scheme: Disabled is always white; TEMPERATURE16 uses blue for bits 0-7 and orange-red
        /// for bits 8-15, so bit 12 set gives OrangeRed; ALARM uses crimson. Index 20 is module 1,
        /// so it falls through to LimeGreen or White.
        /// </summary>
        public Color colorFromScheme(int index)
        {
            var indexModule = index / 16;
            var indexIO = index % 16;
            DIODataClass dIOData = DataClassHelper.GetMostRecentDioData(indexModule.ToString(), Solnonix.device, Solnonix.deviceAlt);
            var state = Helper.IsBitSet(indexIO, dIOData.outputStatus.value);
            switch (indexModule)
            {
                case 0:
                    switch ((DigitalOutputScheme)cmbOutputScheme.SelectedIndex)
                    {
                        case DigitalOutputScheme.DISABLED:
                            return Color.White;

                        case DigitalOutputScheme.DIGITAL:
                        case DigitalOutputScheme.TEMPERATURE2:
                            return state ? Color.LimeGreen : Color.White;

                        case DigitalOutputScheme.TEMPERATURE16:
                            if (indexIO < 8)
                                return state ? Color.DodgerBlue : Color.White;
                            return state ? Color.OrangeRed : Color.White;

                        case DigitalOutputScheme.ALARM:
                            return state ? Color.Crimson : Color.White;
                    }
                    break;
            }
            return state ? Color.LimeGreen : Color.White;
        }

        /// <summary>
        /// Disposes the designer container that owns the tooltips and the image list, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Digital_IOUC));
            this.label1 = new System.Windows.Forms.Label();
            this.pnlStatusOutputs = new System.Windows.Forms.Panel();
            this.tooltipOutput = new System.Windows.Forms.ToolTip(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pnlStatusInputs = new System.Windows.Forms.Panel();
            this.tooltipInput = new System.Windows.Forms.ToolTip(this.components);
            this.pnlStatusInputsTitle = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlStatusOutputsTitle = new System.Windows.Forms.Panel();
            this.lblStatusTitle = new System.Windows.Forms.Label();
            this.pnlStatusTitle = new System.Windows.Forms.Panel();
            this.cmbOutputScheme = new System.Windows.Forms.ComboBox();
            this.lblOutputScheme = new System.Windows.Forms.Label();
            this.pnlOutputScheme = new System.Windows.Forms.Panel();
            this.pnlStatusInputsTitle.SuspendLayout();
            this.pnlStatusOutputsTitle.SuspendLayout();
            this.pnlOutputScheme.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // pnlStatusOutputs
            // 
            this.pnlStatusOutputs.Location = new System.Drawing.Point(3, 193);
            this.pnlStatusOutputs.Name = "pnlStatusOutputs";
            this.pnlStatusOutputs.Size = new System.Drawing.Size(400, 90);
            this.pnlStatusOutputs.TabIndex = 126;
            // 
            // tooltipOutput
            // 
            this.tooltipOutput.AutomaticDelay = 100;
            this.tooltipOutput.AutoPopDelay = 10000;
            this.tooltipOutput.InitialDelay = 100;
            this.tooltipOutput.ReshowDelay = 20;
            this.tooltipOutput.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltipOutput.ToolTipTitle = "Digital Output";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "dcs_cloud.png");
            // 
            // pnlStatusInputs
            // 
            this.pnlStatusInputs.Location = new System.Drawing.Point(3, 47);
            this.pnlStatusInputs.Name = "pnlStatusInputs";
            this.pnlStatusInputs.Size = new System.Drawing.Size(400, 86);
            this.pnlStatusInputs.TabIndex = 127;
            // 
            // tooltipInput
            // 
            this.tooltipInput.AutomaticDelay = 100;
            this.tooltipInput.AutoPopDelay = 10000;
            this.tooltipInput.InitialDelay = 100;
            this.tooltipInput.ReshowDelay = 20;
            this.tooltipInput.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltipInput.ToolTipTitle = "Digital Input";
            // 
            // pnlStatusInputsTitle
            // 
            this.pnlStatusInputsTitle.Controls.Add(this.label4);
            this.pnlStatusInputsTitle.Controls.Add(this.panel2);
            this.pnlStatusInputsTitle.Location = new System.Drawing.Point(3, 3);
            this.pnlStatusInputsTitle.Name = "pnlStatusInputsTitle";
            this.pnlStatusInputsTitle.Size = new System.Drawing.Size(400, 38);
            this.pnlStatusInputsTitle.TabIndex = 128;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.label4.Location = new System.Drawing.Point(2, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 17);
            this.label4.TabIndex = 83;
            this.label4.Text = "Status Inputs";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(3, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(392, 1);
            this.panel2.TabIndex = 82;
            // 
            // pnlStatusOutputsTitle
            // 
            this.pnlStatusOutputsTitle.Controls.Add(this.lblStatusTitle);
            this.pnlStatusOutputsTitle.Controls.Add(this.pnlStatusTitle);
            this.pnlStatusOutputsTitle.Location = new System.Drawing.Point(3, 148);
            this.pnlStatusOutputsTitle.Name = "pnlStatusOutputsTitle";
            this.pnlStatusOutputsTitle.Size = new System.Drawing.Size(400, 39);
            this.pnlStatusOutputsTitle.TabIndex = 131;
            // 
            // lblStatusTitle
            // 
            this.lblStatusTitle.AutoSize = true;
            this.lblStatusTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusTitle.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblStatusTitle.Location = new System.Drawing.Point(2, 9);
            this.lblStatusTitle.Name = "lblStatusTitle";
            this.lblStatusTitle.Size = new System.Drawing.Size(102, 17);
            this.lblStatusTitle.TabIndex = 83;
            this.lblStatusTitle.Text = "Status Outputs";
            // 
            // pnlStatusTitle
            // 
            this.pnlStatusTitle.BackColor = System.Drawing.Color.Gray;
            this.pnlStatusTitle.Location = new System.Drawing.Point(3, 31);
            this.pnlStatusTitle.Name = "pnlStatusTitle";
            this.pnlStatusTitle.Size = new System.Drawing.Size(392, 1);
            this.pnlStatusTitle.TabIndex = 82;
            // 
            // cmbOutputScheme
            // 
            this.cmbOutputScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputScheme.FormattingEnabled = true;
            this.cmbOutputScheme.Items.AddRange(new object[] {
            "Disabled",
            "Temperature Control",
            "Alarm Mode",
            "Digital Outputs"});
            this.cmbOutputScheme.Location = new System.Drawing.Point(107, 8);
            this.cmbOutputScheme.Name = "cmbOutputScheme";
            this.cmbOutputScheme.Size = new System.Drawing.Size(122, 21);
            this.cmbOutputScheme.TabIndex = 134;
            this.cmbOutputScheme.SelectedIndexChanged += new System.EventHandler(this.cmbDIOScheme_SelectedIndexChanged);
            // 
            // lblOutputScheme
            // 
            this.lblOutputScheme.AutoSize = true;
            this.lblOutputScheme.Location = new System.Drawing.Point(3, 11);
            this.lblOutputScheme.Name = "lblOutputScheme";
            this.lblOutputScheme.Size = new System.Drawing.Size(81, 13);
            this.lblOutputScheme.TabIndex = 133;
            this.lblOutputScheme.Text = "Output Scheme";
            // 
            // pnlOutputScheme
            // 
            this.pnlOutputScheme.Controls.Add(this.lblOutputScheme);
            this.pnlOutputScheme.Controls.Add(this.cmbOutputScheme);
            this.pnlOutputScheme.Location = new System.Drawing.Point(3, 298);
            this.pnlOutputScheme.Name = "pnlOutputScheme";
            this.pnlOutputScheme.Size = new System.Drawing.Size(400, 41);
            this.pnlOutputScheme.TabIndex = 135;
            this.pnlOutputScheme.Visible = false;
            // 
            // Digital_IOUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlOutputScheme);
            this.Controls.Add(this.pnlStatusOutputsTitle);
            this.Controls.Add(this.pnlStatusInputsTitle);
            this.Controls.Add(this.pnlStatusInputs);
            this.Controls.Add(this.pnlStatusOutputs);
            this.Name = "Digital_IOUC";
            this.Size = new System.Drawing.Size(448, 802);
            this.pnlStatusInputsTitle.ResumeLayout(false);
            this.pnlStatusInputsTitle.PerformLayout();
            this.pnlStatusOutputsTitle.ResumeLayout(false);
            this.pnlStatusOutputsTitle.PerformLayout();
            this.pnlOutputScheme.ResumeLayout(false);
            this.pnlOutputScheme.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
