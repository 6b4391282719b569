/*
 * Builds and shows a modal message box whose status icon, button set and support link are chosen
 * per call. The static MyMessageBox.Show overloads construct a MyMessageBoxInstance and return the
 * DialogResult from ShowDialog. Each constructor stores the choices and then calls SetupUI.
 * SetupUI hides every button and icon panel, then shows and right-aligns only the requested ones.
 * It stacks the icon, separator line, message and link from the top, then sets the form's height
 * to fit the text. Each button panel's click handler closes the form with a fixed DialogResult,
 * and Enter does the same for the single-button sets.
 */
namespace WorkBench
{
	using System.Drawing;
	using System.Windows.Forms;

    using WorkBench.Properties;

	/// <summary>
	/// General purpose messagebox to include custom icons.
	/// </summary>
    public class MyMessageBoxInstance : Form
    {
        private MyMessageBox.Icons thisIcons;
        /// <summary>
        /// Kept after construction so the KeyDown handler can tell whether Enter should close the
        /// dialog and with which result.
        /// </summary>
        private MyMessageBox.Buttons thisButtons;
        /// <summary>
        /// Must be set before SetupUI runs, because SetupUI reads it to show the link and add 20
        /// pixels of height; every constructor assigns it before calling SetupUI.
        /// </summary>
        public bool thisShowSupportLink;
        private Panel pnlFooter;
        private Label lblMessage1;
        private Panel pnlEndTest;
        private Panel pnlAbort;
        private Panel pnlContinue;
        private Panel pnlSkip;
        private Panel pnlRetry;
        private Panel pnlNo;
        private Panel pnlYes;
        private Panel pnlOkay;
        private Panel pnlSuccess;
        private Panel pnlError;
        private Panel pnlNote;
        private Panel pnlWarning;
        private Panel pnlUnderline;
        private LinkLabel linkLabel_Support;
        /// <summary>
        /// Horizontal gap in pixels between neighbouring buttons when SetupUI lines them up from
        /// the right.
        /// </summary>
        private int interButtonMargin = 10;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Plain message with no icon and only the OK button.
        /// </summary>
        public MyMessageBoxInstance(string message, bool showSupportLink)
        {
            this.InitializeComponent();

            this.thisIcons = MyMessageBox.Icons.NONE;
            this.thisButtons = MyMessageBox.Buttons.OK;
            this.thisShowSupportLink = showSupportLink;

            this.SetupUI(
                message,
                this.thisIcons,
                this.thisButtons);
        }

        public MyMessageBoxInstance(
            string            message,
            MyMessageBox.Icons iconSel,
            bool showSupportLink)
        {
            this.InitializeComponent();

            this.thisIcons = iconSel;
            this.thisButtons = MyMessageBox.Buttons.OK;
            this.thisShowSupportLink = showSupportLink;

            this.SetupUI(
                message,
                this.thisIcons,
                this.thisButtons);
        }

        public MyMessageBoxInstance(
            string            message,
            MyMessageBox.Icons iconSel,
            MyMessageBox.Buttons btns,
            bool showSupportLink)
        {
            this.InitializeComponent();

            this.thisIcons = iconSel;
            this.thisButtons = btns;
            this.thisShowSupportLink = showSupportLink;

            this.SetupUI(
                message,
                iconSel,
                btns);
        }

        public MyMessageBoxInstance(
            string[] messages,
            MyMessageBox.Icons iconSel,
            MyMessageBox.Buttons btns,
            bool showSupportLink)
        {
            this.InitializeComponent();

            this.thisIcons = iconSel;
            this.thisButtons = btns;

            // Appends a newline after every line, including the last, so {"A","B"} becomes
            // "A\nB\n" and the label gains a trailing empty line; an empty array gives an empty
            // message.
            string message = "";
            for(int i = 0; i < messages.Length; i++)
            {
                message = message + messages[i] + "\n";
            } // for i

            this.thisShowSupportLink = showSupportLink;

            this.SetupUI(message, iconSel, btns);
        }

        private void SetupUI(
            string             message,
            MyMessageBox.Icons icons,
            MyMessageBox.Buttons btns)
        {
            // bring new form into focus
            this.TopMost = true;
            this.KeyPreview = true;

            // find button the user needs from 'btns'
            Panel[] buttonPanels = { this.pnlOkay, this.pnlYes, this.pnlNo, this.pnlRetry, this.pnlSkip, this.pnlContinue, this.pnlAbort, this.pnlEndTest };
            // hide all buttons
            foreach(Panel p in buttonPanels)
            {
                p.Visible = false;
                // Hidden panels keep no anchor; only the buttons chosen below are anchored again,
                // to bottom-right.
                p.Anchor = AnchorStyles.None;
            }

            // figure out which buttons will be active
            System.Collections.Generic.List<Panel> activeButtons = new System.Collections.Generic.List<Panel>();
            // Each set lists its panels from left to right; the layout loop below places them
            // starting from the last one.
            switch(btns)
            {
                case MyMessageBox.Buttons.OK:
                    {
                        activeButtons.Add(this.pnlOkay);
                    }
                    break;
                case MyMessageBox.Buttons.ABORT:
                    {
                        activeButtons.Add(this.pnlAbort);
                    }
                    break;
                case MyMessageBox.Buttons.CONTINUE:
                    {
                        activeButtons.Add(this.pnlContinue);
                    }
                    break;
                case MyMessageBox.Buttons.RETRY_YES_NO:
                    {
                        activeButtons.Add(this.pnlRetry);
                        activeButtons.Add(this.pnlYes);
                        activeButtons.Add(this.pnlNo);
                    }
                    break;
                case MyMessageBox.Buttons.RETRY_SKIP_ENDTEST:
                    {
                        activeButtons.Add(this.pnlRetry);
                        activeButtons.Add(this.pnlSkip);
                        activeButtons.Add(this.pnlEndTest);
                    }
                    break;
                case MyMessageBox.Buttons.YES_NO:
                    {
                        activeButtons.Add(this.pnlYes);
                        activeButtons.Add(this.pnlNo);
                    }
                    break;
            } // switch button selection

            // setup active button positions
            int rightEdgePosition = this.ClientSize.Width - 10;
            // Walks right to left from 10 pixels inside the right edge. For YES_NO on the 408-wide
            // form, No (60 wide) lands at x 338 and the edge moves to 328, so Yes lands at 268.
            // These x values apply inside pnlFooter, which spans the form's full width.
            for(int i = activeButtons.Count - 1; i > -1; i--)
            {
                rightEdgePosition -= activeButtons[i].Width;
                activeButtons[i].Location = new Point(rightEdgePosition, activeButtons[i].Location.Y);
                rightEdgePosition -= this.interButtonMargin;

                // Anchored only after its Location is final, so the panel keeps this distance from
                // the footer's bottom-right corner.
                activeButtons[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

                activeButtons[i].Visible = true;
            } // for i

            // hide all icons
            Panel[] iconPanels = { this.pnlSuccess, this.pnlError, this.pnlNote, this.pnlWarning };
            foreach(Panel ch in iconPanels)
            {
                ch.Visible = false;
            } // for ch

            // set up icon location
            Panel iconPanel = null;
            // NONE leaves iconPanel null, so neither an icon nor the separator is shown.
            switch(icons)
            {
                case MyMessageBox.Icons.TICK:
                    {
                        iconPanel = this.pnlSuccess;
                    }
                    break;
                case MyMessageBox.Icons.CROSS:
                    {
                        iconPanel = this.pnlError;
                    }
                    break;
                case MyMessageBox.Icons.EXCLAMATION:
                    {
                        iconPanel = this.pnlWarning;
                    }
                    break;
                case MyMessageBox.Icons.INFORMATION:
                    {
                        iconPanel = this.pnlNote;
                    }
                    break;
                case MyMessageBox.Icons.NONE:
                    {
                        // nothing to do
                    }
                    break;
            } // switch icons

            if(null != iconPanel)
            {
                // we have an icon!
                // Move it to starting location and display
                iconPanel.Location = new Point(20, 20);
                iconPanel.Visible = true;

                // separate with a line
                this.pnlUnderline.BackColor = Color.FromArgb(192, 192, 192);
                // The anchor is dropped while the line is moved and resized, then restored with
                // Right so the line stretches with the form from its new size.
                this.pnlUnderline.Anchor = AnchorStyles.None;
                // The separator sits 2 pixels under the icon: a 21-pixel icon at y 20 puts it at y
                // 43, and the message then starts at 43 + 1 + 15 = 59.
                this.pnlUnderline.Location = new Point(20, iconPanel.Location.Y + iconPanel.Height + 2);
                this.pnlUnderline.Size = new Size(this.ClientSize.Width - 40, 1);
                this.pnlUnderline.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.pnlUnderline.Visible = true;

                // shift text to below icon
                this.lblMessage1.Location = new Point(20, this.pnlUnderline.Location.Y + this.pnlUnderline.Height + 15);
            } // if we have an icon
            else
            {
                // We don't have an icon
                this.lblMessage1.Location = new Point(20, 20);
                // Without an icon the message starts at the top-left margin and the separator is
                // hidden.
                this.pnlUnderline.Visible = false;
            } // setup text

            // setup text
            this.lblMessage1.MaximumSize = new Size(this.ClientSize.Width - 40, 0);
            // The label has AutoSize on, and its maximum width is the client width minus 40;
            // height 0 means no height limit. Setting Text therefore wraps long lines and makes
            // the label taller, and the height calculation below reads that height.
            this.lblMessage1.Text = message;

            // fit the dialog height to fit the text
            int bestHeight = this.lblMessage1.Location.Y + this.lblMessage1.Height + this.pnlFooter.Height + 15;
            // The height is the label's bottom plus the footer plus a 15-pixel gap, e.g. 20 + 15 +
            // 58 + 15 = 108 for one line without an icon. The support link adds 20 and is placed
            // in that gap, 15 pixels below the message.
            if(true == this.thisShowSupportLink)
            {
                this.linkLabel_Support.Visible = true;
                bestHeight += 20;
                this.linkLabel_Support.Location = new Point(20, this.lblMessage1.Location.Y + this.lblMessage1.Height + 15);
            } // if show support link
            else
            {
                this.linkLabel_Support.Visible = false;
            }
            // Only the height changes; the footer is anchored bottom, left and right, so it and
            // its buttons follow the new bottom edge.
            this.ClientSize = new Size(this.ClientSize.Width, bestHeight);
        }

        /// <summary>
        /// Every button handler goes through here, so the result ShowDialog returns is set before
        /// the form closes.
        /// </summary>
        private void Close(DialogResult dr)
        {
            this.DialogResult = dr;
            this.Close();
        }

        private void pnlOkay_Click(object sender, System.EventArgs e)
        {
            this.Close(DialogResult.OK);
        }

        private void pnlYes_Click(object sender, System.EventArgs e)
        {
            this.Close(DialogResult.Yes);
        }

        private void pnlNo_Click(object sender, System.EventArgs e)
        {
            this.Close(DialogResult.No);
        }

        private void pnlRetry_Click(object sender, System.EventArgs e)
        {
            this.Close(DialogResult.Retry);
        }

        /// <summary>
        /// Skip reports Ignore, since DialogResult has no Skip value; a RETRY_SKIP_ENDTEST dialog
        /// therefore returns Retry, Ignore or Abort.
        /// </summary>
        private void pnlSkip_Click(object sender, System.EventArgs e)
        {
            this.Close(DialogResult.Ignore);
        }

        private void pnlAbort_Click(object sender, System.EventArgs e)
        {
            this.Close(DialogResult.Abort);
        }

        /// <summary>
        /// Continue reports OK, the same value as the OK button.
        /// </summary>
        private void pnlContinue_Click(object sender, System.EventArgs e)
        {
            this.Close(DialogResult.OK);
        }

        /// <summary>
        /// End Test reports Abort, the same value as the Abort button.
        /// </summary>
        private void pnlEndTest_Click(object sender, System.EventArgs e)
        {
            this.Close(DialogResult.Abort);
        }

        private void MyMessageBoxInstance_KeyDown(
            object sender,
            System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData equals Return only when no modifier key is held. Enter closes the dialog
            // only for the one-button sets; for YES_NO and both RETRY sets it does nothing, so a
            // button must be clicked.
            if(Keys.Return == e.KeyData)
            {
                if(MyMessageBox.Buttons.OK == this.thisButtons || MyMessageBox.Buttons.CONTINUE == this.thisButtons)
                {
                    e.Handled = true;
                    this.Close(DialogResult.OK);
                }
                else if(MyMessageBox.Buttons.ABORT == this.thisButtons)
                {
                    e.Handled = true;
                    this.Close(DialogResult.Abort);
                }
            }
        }

        private void linkLabel_Support_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the support link value to Process.Start for the shell to open; the dialog
            // stays open.
            System.Diagnostics.Process.Start(Solnonix.device.supportPortalLink);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These designer positions are only starting values; SetupUI later moves the buttons,
        /// icons, separator, message and link and resets the form height. The LinkArea makes only
        /// the word "here" in the link text clickable.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyMessageBoxInstance));
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.pnlEndTest = new System.Windows.Forms.Panel();
            this.pnlAbort = new System.Windows.Forms.Panel();
            this.pnlContinue = new System.Windows.Forms.Panel();
            this.pnlSkip = new System.Windows.Forms.Panel();
            this.pnlRetry = new System.Windows.Forms.Panel();
            this.pnlNo = new System.Windows.Forms.Panel();
            this.pnlYes = new System.Windows.Forms.Panel();
            this.pnlOkay = new System.Windows.Forms.Panel();
            this.lblMessage1 = new System.Windows.Forms.Label();
            this.pnlSuccess = new System.Windows.Forms.Panel();
            this.pnlError = new System.Windows.Forms.Panel();
            this.pnlNote = new System.Windows.Forms.Panel();
            this.pnlWarning = new System.Windows.Forms.Panel();
            this.pnlUnderline = new System.Windows.Forms.Panel();
            this.linkLabel_Support = new System.Windows.Forms.LinkLabel();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            this.pnlFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFooter.BackColor = System.Drawing.Color.Transparent;
            this.pnlFooter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFooter.BackgroundImage")));
            this.pnlFooter.Controls.Add(this.pnlEndTest);
            this.pnlFooter.Controls.Add(this.pnlAbort);
            this.pnlFooter.Controls.Add(this.pnlContinue);
            this.pnlFooter.Controls.Add(this.pnlSkip);
            this.pnlFooter.Controls.Add(this.pnlRetry);
            this.pnlFooter.Controls.Add(this.pnlNo);
            this.pnlFooter.Controls.Add(this.pnlYes);
            this.pnlFooter.Controls.Add(this.pnlOkay);
            this.pnlFooter.Location = new System.Drawing.Point(0, 178);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(408, 58);
            this.pnlFooter.TabIndex = 0;
            // 
            // pnlEndTest
            // 
            this.pnlEndTest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEndTest.BackgroundImage")));
            this.pnlEndTest.Location = new System.Drawing.Point(548, 12);
            this.pnlEndTest.Name = "pnlEndTest";
            this.pnlEndTest.Size = new System.Drawing.Size(89, 36);
            this.pnlEndTest.TabIndex = 7;
            this.pnlEndTest.Click += new System.EventHandler(this.pnlEndTest_Click);
            // 
            // pnlAbort
            // 
            this.pnlAbort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAbort.BackgroundImage")));
            this.pnlAbort.Location = new System.Drawing.Point(468, 12);
            this.pnlAbort.Name = "pnlAbort";
            this.pnlAbort.Size = new System.Drawing.Size(74, 36);
            this.pnlAbort.TabIndex = 6;
            this.pnlAbort.Click += new System.EventHandler(this.pnlAbort_Click);
            // 
            // pnlContinue
            // 
            this.pnlContinue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlContinue.BackgroundImage")));
            this.pnlContinue.Location = new System.Drawing.Point(367, 12);
            this.pnlContinue.Name = "pnlContinue";
            this.pnlContinue.Size = new System.Drawing.Size(95, 36);
            this.pnlContinue.TabIndex = 5;
            this.pnlContinue.Click += new System.EventHandler(this.pnlContinue_Click);
            // 
            // pnlSkip
            // 
            this.pnlSkip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSkip.BackgroundImage")));
            this.pnlSkip.Location = new System.Drawing.Point(301, 12);
            this.pnlSkip.Name = "pnlSkip";
            this.pnlSkip.Size = new System.Drawing.Size(60, 36);
            this.pnlSkip.TabIndex = 4;
            this.pnlSkip.Click += new System.EventHandler(this.pnlSkip_Click);
            // 
            // pnlRetry
            // 
            this.pnlRetry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRetry.BackgroundImage")));
            this.pnlRetry.Location = new System.Drawing.Point(227, 12);
            this.pnlRetry.Name = "pnlRetry";
            this.pnlRetry.Size = new System.Drawing.Size(68, 36);
            this.pnlRetry.TabIndex = 3;
            this.pnlRetry.Click += new System.EventHandler(this.pnlRetry_Click);
            // 
            // pnlNo
            // 
            this.pnlNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNo.BackgroundImage")));
            this.pnlNo.Location = new System.Drawing.Point(161, 12);
            this.pnlNo.Name = "pnlNo";
            this.pnlNo.Size = new System.Drawing.Size(60, 36);
            this.pnlNo.TabIndex = 2;
            this.pnlNo.Click += new System.EventHandler(this.pnlNo_Click);
            // 
            // pnlYes
            // 
            this.pnlYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlYes.BackgroundImage")));
            this.pnlYes.Location = new System.Drawing.Point(95, 12);
            this.pnlYes.Name = "pnlYes";
            this.pnlYes.Size = new System.Drawing.Size(60, 36);
            this.pnlYes.TabIndex = 1;
            this.pnlYes.Click += new System.EventHandler(this.pnlYes_Click);
            // 
            // pnlOkay
            // 
            this.pnlOkay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOkay.BackgroundImage")));
            this.pnlOkay.Location = new System.Drawing.Point(15, 12);
            this.pnlOkay.Name = "pnlOkay";
            this.pnlOkay.Size = new System.Drawing.Size(74, 36);
            this.pnlOkay.TabIndex = 0;
            this.pnlOkay.Click += new System.EventHandler(this.pnlOkay_Click);
            // 
            // lblMessage1
            // 
            this.lblMessage1.AutoSize = true;
            this.lblMessage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage1.Location = new System.Drawing.Point(134, 23);
            this.lblMessage1.Name = "lblMessage1";
            this.lblMessage1.Size = new System.Drawing.Size(58, 15);
            this.lblMessage1.TabIndex = 2;
            this.lblMessage1.Text = "Message";
            // 
            // pnlSuccess
            // 
            this.pnlSuccess.BackColor = System.Drawing.Color.Transparent;
            this.pnlSuccess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSuccess.BackgroundImage")));
            this.pnlSuccess.Location = new System.Drawing.Point(20, 20);
            this.pnlSuccess.Name = "pnlSuccess";
            this.pnlSuccess.Size = new System.Drawing.Size(99, 21);
            this.pnlSuccess.TabIndex = 3;
            // 
            // pnlError
            // 
            this.pnlError.BackColor = System.Drawing.Color.Transparent;
            this.pnlError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlError.BackgroundImage")));
            this.pnlError.Location = new System.Drawing.Point(20, 47);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(76, 21);
            this.pnlError.TabIndex = 4;
            // 
            // pnlNote
            // 
            this.pnlNote.BackColor = System.Drawing.Color.Transparent;
            this.pnlNote.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNote.BackgroundImage")));
            this.pnlNote.Location = new System.Drawing.Point(20, 74);
            this.pnlNote.Name = "pnlNote";
            this.pnlNote.Size = new System.Drawing.Size(69, 21);
            this.pnlNote.TabIndex = 5;
            // 
            // pnlWarning
            // 
            this.pnlWarning.BackColor = System.Drawing.Color.Transparent;
            this.pnlWarning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlWarning.BackgroundImage")));
            this.pnlWarning.Location = new System.Drawing.Point(20, 101);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(115, 21);
            this.pnlWarning.TabIndex = 6;
            // 
            // pnlUnderline
            // 
            this.pnlUnderline.BackColor = System.Drawing.Color.DimGray;
            this.pnlUnderline.Location = new System.Drawing.Point(20, 128);
            this.pnlUnderline.Name = "pnlUnderline";
            this.pnlUnderline.Size = new System.Drawing.Size(612, 1);
            this.pnlUnderline.TabIndex = 7;
            // 
            // linkLabel_Support
            // 
            this.linkLabel_Support.AutoSize = true;
            this.linkLabel_Support.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_Support.LinkArea = new System.Windows.Forms.LinkArea(6, 4);
            this.linkLabel_Support.Location = new System.Drawing.Point(137, 49);
            this.linkLabel_Support.Name = "linkLabel_Support";
            this.linkLabel_Support.Size = new System.Drawing.Size(122, 19);
            this.linkLabel_Support.TabIndex = 2;
            this.linkLabel_Support.TabStop = true;
            this.linkLabel_Support.Text = "Click here for support";
            this.linkLabel_Support.UseCompatibleTextRendering = true;
            this.linkLabel_Support.Visible = false;
            this.linkLabel_Support.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Support_Clicked);
            // 
            // MyMessageBoxInstance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 236);
            this.Controls.Add(this.linkLabel_Support);
            this.Controls.Add(this.pnlUnderline);
            this.Controls.Add(this.pnlWarning);
            this.Controls.Add(this.pnlNote);
            this.Controls.Add(this.pnlError);
            this.Controls.Add(this.pnlSuccess);
            this.Controls.Add(this.lblMessage1);
            this.Controls.Add(this.pnlFooter);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyMessageBoxInstance";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyMessageBoxInstance_KeyDown);
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// General purpose messagebox to include custom icons.
    /// </summary>
    public static class MyMessageBox
    {
        /// <summary>
        /// Button sets the dialog offers; SetupUI turns each into its visible panels, and each
        /// panel's handler fixes the DialogResult returned.
        /// </summary>
        public enum Buttons : int
        {
            OK = 0,
            ABORT,
            CONTINUE,
            YES_NO,
            RETRY_YES_NO,
            RETRY_SKIP_ENDTEST
        }

        /// <summary>
        /// NONE is what the overloads without an icon parameter use; it hides both the icon and the
        /// separator.
        /// </summary>
        public enum Icons : int
        {
            TICK = 0,
            CROSS,
            EXCLAMATION,
            INFORMATION,
            NONE
        }

        /// <summary>
        /// Every overload blocks until the dialog closes and returns its DialogResult; closing it
        /// with the title-bar button gives DialogResult.Cancel.
        /// </summary>
        public static DialogResult Show(
            string            message,
            bool showSupportLink = false)
        {
            using(MyMessageBoxInstance messageBox = new MyMessageBoxInstance(
                message,
                showSupportLink))
            {
                return messageBox.ShowDialog();
            }
        }

        public static DialogResult Show(
            string            message,
            MyMessageBox.Icons iconSel,
            bool               showSupportLink = false)
        {
            using(MyMessageBoxInstance messageBox = new MyMessageBoxInstance(
                message,
                iconSel,
                showSupportLink))
            {
                return messageBox.ShowDialog();
            }
        }

        public static DialogResult Show(
            string            message,
            MyMessageBox.Icons iconSel,
            MyMessageBox.Buttons btns,
            bool               showSupportLink = false)
        {
            using(MyMessageBoxInstance messageBox = new MyMessageBoxInstance(
                message,
                iconSel,
                btns,
                showSupportLink))
            {
                return messageBox.ShowDialog();
            }
        }

        /// <summary>
        /// Each string becomes one line of the message, with a newline after each.
        /// </summary>
        public static DialogResult Show(
            string[] messages,
            MyMessageBox.Icons iconSel,
            MyMessageBox.Buttons btns,
            bool               showSupportLink = false)
        {
            using(MyMessageBoxInstance messageBox = new MyMessageBoxInstance(
                messages,
                iconSel,
                btns,
                showSupportLink))
            {
                return messageBox.ShowDialog();
            }
        }
    } // class myMessageBox
} // namespace
