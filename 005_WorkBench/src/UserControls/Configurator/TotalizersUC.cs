/*
 * Edits one totaliser channel (1–10), picked in the side nav through selChannel. LoadUI reads the
 * channel from the device if it has not been read yet and fills the controls from the most recent
 * data: the Solnonix.deviceAlt copy when one exists, else Solnonix.device. SaveUI writes the
 * controls back into the deviceAlt copy (adding it on first edit), which WriteAlteredTotalizers
 * sends on Apply. The source combo lists the device's inputs, digital inputs, other totalisers,
 * auxiliaries and secondaries by their data-source registers (ConfigHelper); a register that is none
 * of these keeps its own "Register: n" item. The reset-trigger combo index is afterTimeIndex (off,
 * 1 hour, 1 day, 1 week, never). Polling shows the live total through UpdateValueText.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Define.Utilities;
using WorkBench.DataClasses;
using WorkBench.Helpers;
using WorkBench.UI.ColorTheme;

namespace WorkBench.UserControls.Configurator
{
    public partial class TotalizersUC : BaseChannelClassUC
    {
        private const string id_Name = "tot-name";
        private const string id_Source = "tot-source";
        private const string id_Units = "tot-eng-units";
        private const string id_DecimalPlaces = "tot-number-format";
        private const string id_Cutoff = "tot-cutoff";
        private const string id_ResetTrigger = "tot-reset-trigger";
        private const string id_Reset = "tot-reset";

        /// <summary>
        /// Data-source register behind each item of cmbSource, in the same order.
        /// </summary>
        private List<ushort> listSourceRegs = new List<ushort>();

        public TotalizersUC()
        {
            InitializeComponent();

            loadingText = "Totaliser";

            tabImage = "tab_Totalizers.png";
            applyImage = "btn_Apply_DI.png";
            footerColor = ConfigColors.clrApplyFooter_DI;
            applyTextColor = ConfigColors.clrApplyText_DI;
        }

        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadChannel(selChannel);
            SetupPanels();
            return loadSuccess;
        }

        public bool LoadChannel(string channel)
        {
            Define.Logging.LogToFile("   Load Channel " + "Totaliser " + channel);

            // Pending edits belong to the previous channel, so they are saved first.
            if (currentUIaltered)
            {
                string errs = "";
                SaveUI(ref errs);
            }

            selChannel = channel;
            lblCurrentValue.Text = "";

            TotDataClass totData = GetMostRecentTotData(selChannel);
            if (totData == null) { return false; }
            if (!totData.hasBeenRead)
            {
                if (Solnonix.isSimMode) { totData.AssignSimulationValues(); }
                else if (!totData.ReadTotConfig_Zen16()) { return false; }
            }

            LoadData(totData);
            return true;
        }

        private static TotDataClass GetMostRecentTotData(string channel)
        {
            int altIndex = Solnonix.deviceAlt.GetTotDataIndexUsingTotNum(channel);
            if (altIndex != -1) { return Solnonix.deviceAlt.listTotData[altIndex]; }
            return Solnonix.device.GetTotData(channel);
        }

        private void LoadData(TotDataClass totData)
        {
            pbChanNum.Visible = true;
            pbChanNum.BackgroundImage?.Dispose();
            pbChanNum.BackgroundImage = Image.FromFile(Solnonix.filePath_Gen + "title_" + selChannel + ".png");

            totData.name.SetupTextBoxValueAndMaxLength(txtName);
            totData.engUnits.SetupTextBoxValueAndMaxLength(txtUnits);

            int dp = totData.decimalPlaces;
            cmbDecimalPoints.SelectedIndex = dp < cmbDecimalPoints.Items.Count ? dp : -1;

            PopulateSources(totData.dataSource.value);

            numCutoff.Value = totData.cutoff;
            cmbResetTrigger.SelectedIndex = totData.afterTimeIndex < cmbResetTrigger.Items.Count ? totData.afterTimeIndex : -1;
            chkRollover.Checked = totData.rolloverEnabled;

            numResetValue.DecimalPlaces = dp < 7 ? dp : 0;
        }

        /// <summary>
        /// Fills cmbSource with "None" and every channel of the device that can feed a totaliser, and
        /// selects the one whose register is sourceReg.
        /// </summary>
        private void PopulateSources(ushort sourceReg)
        {
            cmbSource.Items.Clear();
            listSourceRegs.Clear();

            AddSource("None (disabled)", 0);
            foreach (IMDataClass imData in Solnonix.device.listIMdata) { AddSource(CHANNEL_TYPE.INPUT, imData.channel); }
            foreach (DIDataClass diData in Solnonix.device.listDIdata) { AddSource(CHANNEL_TYPE.DIGITAL_INPUT, diData.channel); }
            foreach (TotDataClass totData in Solnonix.device.listTotData)
            {
                if (totData.channel != selChannel) { AddSource(CHANNEL_TYPE.TOTALIZER, totData.channel); }
            }
            foreach (AuxDataClass auxData in Solnonix.device.listAuxData) { AddSource(CHANNEL_TYPE.AUX, auxData.channel); }
            foreach (SecondaryDataClass secData in Solnonix.device.listSecData) { AddSource(CHANNEL_TYPE.SECONDARY, secData.channel); }

            int index = listSourceRegs.IndexOf(sourceReg);
            if (index == -1)
            {
                AddSource("Register: " + sourceReg.ToString(), sourceReg);
                index = listSourceRegs.Count - 1;
            }
            cmbSource.SelectedIndex = index;
        }

        private void AddSource(CHANNEL_TYPE chanType, string channel)
        {
            ushort reg = 0;
            if (ConfigHelper.GetDataSourceRegFromChannelInfo(channel, chanType, ref reg) && reg != 0 && !listSourceRegs.Contains(reg))
            {
                AddSource(ConfigHelper.GetChannelTypeText(chanType) + " " + channel, reg);
            }
        }

        private void AddSource(string text, ushort reg)
        {
            cmbSource.Items.Add(text);
            listSourceRegs.Add(reg);
        }

        /// <summary>
        /// Writes into the Solnonix.deviceAlt entry for this channel, adding a copy of the device's
        /// channel if it is missing.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            int altIndex = Solnonix.deviceAlt.GetTotDataIndexUsingTotNum(selChannel);
            if (altIndex == -1)
            {
                Solnonix.deviceAlt.listTotData.Add(new TotDataClass(Solnonix.device.GetTotData(selChannel), Solnonix.deviceAlt));
                altIndex = Solnonix.deviceAlt.listTotData.Count - 1;
            }
            TotDataClass totData = Solnonix.deviceAlt.listTotData[altIndex];

            totData.name.value = txtName.Text;
            totData.engUnits.value = txtUnits.Text;
            if (cmbDecimalPoints.SelectedIndex != -1) { totData.decimalPlaces = cmbDecimalPoints.SelectedIndex; }

            if (cmbSource.SelectedIndex != -1)
            {
                totData.dataSource.value = listSourceRegs[cmbSource.SelectedIndex];
                totData.inputSource = totData.dataSource.value;
            }

            totData.cutoff = (short)numCutoff.Value;
            if (cmbResetTrigger.SelectedIndex != -1) { totData.afterTimeIndex = cmbResetTrigger.SelectedIndex; }
            totData.rolloverEnabled = chkRollover.Checked;
            return true;
        }

        private void SetupPanels()
        {
            int xAndY = 0;
            int minWidth = 59;
            int vSpace = 15;

            List<Panel> lstVisible = new List<Panel>() { pnlTitleContainer, pnlCurrentValue, pnlName, pnlSource, pnlUnits, pnlDecimalPoints, pnlCutoff, pnlResetTrigger, pnlReset };
            for (int i = 0; i < lstVisible.Count; i++)
            {
                UIHelper.AddPanelToUI_Vertical(lstVisible[i], minWidth, xAndY, ref vSpace);
                lstVisible[i].Visible = true;
            }
        }

        public void SetValueFont(Font font, Color color)
        {
            lblCurrentValue.Font = font;
            lblCurrentValue.ForeColor = color;
        }

        public void UpdateValueText(string text)
        {
            lblCurrentValue.Text = text;
            Helper.InvalidateAndRefreshControl(lblCurrentValue);
        }

        #region Event Methods

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The reset writes to a real device, so simulation mode stops here.
            if (Solnonix.isSimMode)
            {
                MyMessageBox.Show("Not available during simulation", MyMessageBox.Icons.INFORMATION, false);
                return;
            }

            DialogResult result = MyMessageBox.Show("Are you sure you wish to reset the totaliser value to " + numResetValue.Value.ToString("F" + numResetValue.DecimalPlaces) + "?", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false);
            if (result == DialogResult.Yes)
            {
                // Sent on the next poll by Device.SetPendingValues, scaled by 10^decimal places.
                Solnonix.device.GetTotData(selChannel).setValue = (int)(numResetValue.Value * (decimal)Math.Pow(10, numResetValue.DecimalPlaces));
            }
        }

        private void cmbDecimalPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDecimalPoints.SelectedIndex >= 0 && cmbDecimalPoints.SelectedIndex < 7) { numResetValue.DecimalPlaces = cmbDecimalPoints.SelectedIndex; }
            ValueChanged();
        }

        private void GenEvent(object sender, EventArgs e)
        {
            ValueChanged();
        }

        private void Name_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Name); }
        private void Source_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Source); }
        private void Units_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Units); }
        private void DecimalPlaces_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_DecimalPlaces); }
        private void Cutoff_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Cutoff); }
        private void ResetTrigger_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_ResetTrigger); }
        private void Reset_Clicked(object sender, EventArgs e) { ScrollToDivAndSelect(id_Reset); }

        #endregion
    }
}
