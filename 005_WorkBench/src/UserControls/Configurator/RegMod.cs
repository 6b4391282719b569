/*
 * Edits the value of one register picked in the raw register editor. regInfo is a copy of the
 * register passed in, so the caller's list keeps the old value until the write succeeds. OK asks
 * for a write, Yes for a write followed by a commit to flash; the value must parse as the
 * register's type, because the caller converts it with the same Convert calls.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator
{
    public partial class RegMod : Form
    {
        public RegInfo regInfo;

        public RegMod(RegInfo regInfo)
        {
            InitializeComponent();

            this.regInfo = new RegInfo(regInfo);

            lblNameVal.Text = regInfo.name;
            lblAddressVal.Text = regInfo.regAddress.ToString();
            lblTypeVal.Text = regInfo.regType.ToString();
            lblDescriptionVal.Text = regInfo.description;
            txtValue.Text = regInfo.value ?? "";
        }

        /// <summary>
        /// True when the text converts to the register's type the way RegisterEdit converts it.
        /// </summary>
        private static bool IsValidValue(RegType regType, string value)
        {
            try
            {
                switch (regType)
                {
                    case RegType.U8: return Convert.ToUInt16(value) <= byte.MaxValue;
                    case RegType.S8: Convert.ToSByte(value); return true;
                    case RegType.U16: Convert.ToUInt16(value); return true;
                    case RegType.S16: Convert.ToInt16(value); return true;
                    case RegType.U32: Convert.ToUInt32(value); return true;
                    case RegType.S32: Convert.ToInt32(value); return true;
                    case RegType.F32: Convert.ToSingle(value, CultureInfo.CurrentCulture); return true;
                    default: return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void Accept(DialogResult result)
        {
            string value = txtValue.Text.Trim();
            if (!IsValidValue(regInfo.regType, value))
            {
                MyMessageBox.Show("\"" + value + "\" is not a valid " + regInfo.regType.ToString() + " value", MyMessageBox.Icons.CROSS);
                return;
            }
            regInfo.value = value;
            this.DialogResult = result;
            Close();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            Accept(DialogResult.OK);
        }

        private void btnWriteFlash_Click(object sender, EventArgs e)
        {
            Accept(DialogResult.Yes);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
