using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Define;
using Define.ProductPicker;
using Define.UICommon;
using Define.Utilities;
using WorkBench.DataClasses;
using WorkBench.Helpers;

namespace WorkBench.UserControls.Configurator
{
    public partial class About_WorkBenchUC : BaseTabClassUC
    {
        /// <summary>
        /// Raised with false to pause comms and true to resume them around a product-code write;
        /// with no subscriber the write is skipped and reported as failed.
        /// </summary>
        public event EventHandler<EventArgs<bool>> ToggleComms;

        public About_WorkBenchUC()
        {
            InitializeComponent();
            // Set after InitializeComponent so it replaces the designer's placeholder text.
            lblVersion.Text = ConfigHelper.GetDisplayableWbVersion();
            tabImage = "tab_About.png";
            Logging.LogToFile("     Initialized Components - About_WorkBench");
        }

        private void About_WorkBench_Load(object sender, EventArgs e)
        {
            const string defineWebsite = "https://instrument-maker.example/";
            linkLabel_Website.Text = Solnonix.companyURL;
            var defineLink = new LinkLabel.Link {LinkData = defineWebsite};
            linkLabel_Website.Links.Add(defineLink);
            lblCopyright.Text = @"© 2017 Northwind Gauges Limited. All rights reserved.";
            // The AutoSize labels already have their text-based widths here, so each is centred on
            // the control: with a width of 378 and a 181-wide link, middle is 189 and the link's X
            // becomes 189 - 90 = 99.
            int middle = Width/2;
            linkLabel_Website.Location = new Point(middle - linkLabel_Website.Width/2,
                linkLabel_Website.Location.Y);
            lblCopyright.Location = new Point(middle - lblCopyright.Width/2, lblCopyright.Location.Y);
        }

        private void linkLabelWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens whatever string the clicked link carries as LinkData with the shell's default
            // handler.
            Process.Start(e.Link.LinkData as string);
        }

        // Focus always sits on a link label inside: the keys it gets reach KeyDown here first, as a form's KeyPreview does
        protected override bool ProcessKeyPreview(ref Message m)
        {
            return ProcessKeyEventArgs(ref m) || base.ProcessKeyPreview(ref m);
        }

        private void About_WorkBenchUC_KeyDown(object sender, KeyEventArgs e)
        {
            string keyCode = e.KeyCode.ToString();
            // Only F10 is acted on; any other key falls through the switch.
            switch (keyCode)
            {
                case "F10":
                {
                    ShowStampProductCodeDialog();
                    break;
                }
            }
        }

        private void ShowStampProductCodeDialog()
        {
            var productPicker = new ProductPicker(Solnonix.device.stampProductInfo, Solnonix.oemComp, false);
            var formContainer = new FormContainer(productPicker, false, "Product Picker");
            DialogResult result = formContainer.ShowDialog();
            // Cancelling the picker changes nothing, and when not connected the picked info is
            // dropped before it reaches the device object.
            if (result != DialogResult.OK) return;
            if (Solnonix.appState != APPSTATE.CONNECTED)
            {
                MyMessageBox.Show("Please connect first", MyMessageBox.Icons.CROSS, false);
                return;
            }
            Solnonix.device.stampProductInfo = productPicker.stampProductInfo;
            bool success = StampProductCode();
            // Set whether or not the write succeeded, so the device data is read again in full.
            Solnonix.device.forceCompleteReread = true;
            if (!success)
                MyMessageBox.Show("Error writing to device, check connection", MyMessageBox.Icons.CROSS, false);
        }

        private bool StampProductCode()
        {
            if (!PauseComms()) return false;
            var status = new ReadWriteStatus(ConTask.WRITE_MODEL_CODE);
            status.ShowDialog();
            // ResumeComms runs before status.success is checked, so comms are resumed even when
            // the write failed.
            return ResumeComms() && status.success;
        }

        private bool PauseComms()
        {
            // Copying the delegate to a local means a subscriber removed between the null check
            // and the call cannot cause a null reference.
            var handler = ToggleComms;
            if (handler == null) return false;
            handler(this, new EventArgs<bool>(false));
            return true;
        }

        private bool ResumeComms()
        {
            var handler = ToggleComms;
            if (handler == null) return false;
            handler(this, new EventArgs<bool>(true));
            return true;
        }

        private void linkedLabelSupport_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The label and the icon open the same device support address.
            Process.Start(Solnonix.device.supportPortalLink);
        }

        private void imgSupportPortalIcon_Clicked(object sender, EventArgs e)
        {
            Process.Start(Solnonix.device.supportPortalLink);
        }

        private void About_WorkBenchUC_DoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                {
                    break;
                }
                case MouseButtons.Right:
                {
                    break;
                }
            }
        }
    }
}
