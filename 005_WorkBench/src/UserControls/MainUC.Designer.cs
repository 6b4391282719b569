namespace WorkBench.UserControls
{
    partial class MainUC
    {
        #region Component Designer generated code

        /// <summary>
        /// Creates the frame: the header (logo, version, connection status and header buttons), the
        /// tab strip on the left, the content panel with its apply footer, the help browser area on
        /// the right, and the poll, update-check and auto-connect timers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlLogo = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblRawVal = new System.Windows.Forms.Label();
            this.pnlOfflineDataSource = new System.Windows.Forms.Panel();
            this.lblOfflineDataSource = new System.Windows.Forms.Label();
            this.pnlHeaderControls = new System.Windows.Forms.Panel();
            this.lblConnectionInfo = new System.Windows.Forms.Label();
            this.pnlViewMode = new System.Windows.Forms.Panel();
            this.pnlConfigureMode = new System.Windows.Forms.Panel();
            this.pnlDisconnect = new System.Windows.Forms.Panel();
            this.pnlConnStatus = new System.Windows.Forms.Panel();
            this.pnlToolBoxNav = new System.Windows.Forms.Panel();
            this.pnlZen16nav = new System.Windows.Forms.Panel();
            this.pnlZenNavSidebar = new System.Windows.Forms.Panel();
            this.pnlTabsSideBar = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlApplyFooter = new System.Windows.Forms.Panel();
            this.lblUnappliedChanges = new System.Windows.Forms.Label();
            this.pnlApply = new System.Windows.Forms.Panel();
            this.pnlSwitch = new System.Windows.Forms.Panel();
            this.pnlApplyBarSideBar = new System.Windows.Forms.Panel();
            this.pnlContentSideBar = new System.Windows.Forms.Panel();
            this.pnlBrowserContainer = new System.Windows.Forms.Panel();
            this.pnlBrowserTopShadow = new System.Windows.Forms.Panel();
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            this.timerUpdates = new System.Windows.Forms.Timer(this.components);
            this.timerAutoConnect = new System.Windows.Forms.Timer(this.components);
            this.pnlHeader.SuspendLayout();
            this.pnlOfflineDataSource.SuspendLayout();
            this.pnlHeaderControls.SuspendLayout();
            this.pnlZen16nav.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlApplyFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.pnlHeader.Controls.Add(this.pnlLogo);
            this.pnlHeader.Controls.Add(this.lblVersion);
            this.pnlHeader.Controls.Add(this.lblResult);
            this.pnlHeader.Controls.Add(this.lblRawVal);
            this.pnlHeader.Controls.Add(this.pnlOfflineDataSource);
            this.pnlHeader.Controls.Add(this.pnlHeaderControls);
            this.pnlHeader.Controls.Add(this.pnlConnStatus);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1280, 64);
            this.pnlHeader.TabIndex = 0;
            this.pnlHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.header_MouseDown);
            // 
            // pnlLogo
            // 
            this.pnlLogo.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLogo.Location = new System.Drawing.Point(12, 12);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(180, 40);
            this.pnlLogo.TabIndex = 0;
            this.pnlLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.header_MouseDown);
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.lblVersion.Location = new System.Drawing.Point(1130, 2);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(145, 12);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblVersion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.header_MouseDown);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.BackColor = System.Drawing.Color.Transparent;
            this.lblResult.Location = new System.Drawing.Point(210, 12);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(0, 13);
            this.lblResult.TabIndex = 2;
            // 
            // lblRawVal
            // 
            this.lblRawVal.AutoSize = true;
            this.lblRawVal.BackColor = System.Drawing.Color.Transparent;
            this.lblRawVal.Location = new System.Drawing.Point(210, 34);
            this.lblRawVal.Name = "lblRawVal";
            this.lblRawVal.Size = new System.Drawing.Size(0, 13);
            this.lblRawVal.TabIndex = 3;
            // 
            // pnlOfflineDataSource
            // 
            this.pnlOfflineDataSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOfflineDataSource.BackColor = System.Drawing.Color.Transparent;
            this.pnlOfflineDataSource.Controls.Add(this.lblOfflineDataSource);
            this.pnlOfflineDataSource.Location = new System.Drawing.Point(1000, 12);
            this.pnlOfflineDataSource.Name = "pnlOfflineDataSource";
            this.pnlOfflineDataSource.Size = new System.Drawing.Size(200, 40);
            this.pnlOfflineDataSource.TabIndex = 4;
            this.pnlOfflineDataSource.Visible = false;
            // 
            // lblOfflineDataSource
            // 
            this.lblOfflineDataSource.AutoSize = true;
            this.lblOfflineDataSource.Location = new System.Drawing.Point(2, 12);
            this.lblOfflineDataSource.Name = "lblOfflineDataSource";
            this.lblOfflineDataSource.Size = new System.Drawing.Size(0, 13);
            this.lblOfflineDataSource.TabIndex = 0;
            // 
            // pnlHeaderControls
            // 
            this.pnlHeaderControls.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeaderControls.Controls.Add(this.lblConnectionInfo);
            this.pnlHeaderControls.Controls.Add(this.pnlViewMode);
            this.pnlHeaderControls.Controls.Add(this.pnlConfigureMode);
            this.pnlHeaderControls.Controls.Add(this.pnlDisconnect);
            this.pnlHeaderControls.Location = new System.Drawing.Point(705, 0);
            this.pnlHeaderControls.Name = "pnlHeaderControls";
            this.pnlHeaderControls.Size = new System.Drawing.Size(520, 64);
            this.pnlHeaderControls.TabIndex = 5;
            this.pnlHeaderControls.Visible = false;
            // 
            // lblConnectionInfo
            // 
            this.lblConnectionInfo.AutoSize = true;
            this.lblConnectionInfo.Location = new System.Drawing.Point(400, 8);
            this.lblConnectionInfo.Name = "lblConnectionInfo";
            this.lblConnectionInfo.Size = new System.Drawing.Size(0, 13);
            this.lblConnectionInfo.TabIndex = 0;
            // 
            // pnlViewMode
            // 
            this.pnlViewMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlViewMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlViewMode.Location = new System.Drawing.Point(220, 34);
            this.pnlViewMode.Name = "pnlViewMode";
            this.pnlViewMode.Size = new System.Drawing.Size(90, 23);
            this.pnlViewMode.TabIndex = 1;
            this.pnlViewMode.Click += new System.EventHandler(this.pnlViewMode_Click);
            // 
            // pnlConfigureMode
            // 
            this.pnlConfigureMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlConfigureMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlConfigureMode.Location = new System.Drawing.Point(310, 34);
            this.pnlConfigureMode.Name = "pnlConfigureMode";
            this.pnlConfigureMode.Size = new System.Drawing.Size(90, 23);
            this.pnlConfigureMode.TabIndex = 2;
            this.pnlConfigureMode.Click += new System.EventHandler(this.pnlConfigureMode_Click);
            // 
            // pnlDisconnect
            // 
            this.pnlDisconnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlDisconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDisconnect.Location = new System.Drawing.Point(410, 34);
            this.pnlDisconnect.Name = "pnlDisconnect";
            this.pnlDisconnect.Size = new System.Drawing.Size(100, 23);
            this.pnlDisconnect.TabIndex = 3;
            this.pnlDisconnect.Click += new System.EventHandler(this.pnlDisconnect_Click);
            // 
            // pnlConnStatus
            // 
            this.pnlConnStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlConnStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlConnStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlConnStatus.Location = new System.Drawing.Point(1225, 12);
            this.pnlConnStatus.Name = "pnlConnStatus";
            this.pnlConnStatus.Size = new System.Drawing.Size(40, 40);
            this.pnlConnStatus.TabIndex = 6;
            // 
            // pnlToolBoxNav
            // 
            this.pnlToolBoxNav.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlToolBoxNav.Location = new System.Drawing.Point(0, 64);
            this.pnlToolBoxNav.Name = "pnlToolBoxNav";
            this.pnlToolBoxNav.Size = new System.Drawing.Size(1280, 40);
            this.pnlToolBoxNav.TabIndex = 1;
            // 
            // pnlZen16nav
            // 
            this.pnlZen16nav.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlZen16nav.Controls.Add(this.pnlZenNavSidebar);
            this.pnlZen16nav.Location = new System.Drawing.Point(0, 104);
            this.pnlZen16nav.Name = "pnlZen16nav";
            this.pnlZen16nav.Size = new System.Drawing.Size(134, 696);
            this.pnlZen16nav.TabIndex = 2;
            // 
            // pnlZenNavSidebar
            // 
            this.pnlZenNavSidebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlZenNavSidebar.Location = new System.Drawing.Point(133, 0);
            this.pnlZenNavSidebar.Name = "pnlZenNavSidebar";
            this.pnlZenNavSidebar.Size = new System.Drawing.Size(1, 696);
            this.pnlZenNavSidebar.TabIndex = 0;
            // 
            // pnlTabsSideBar
            // 
            this.pnlTabsSideBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlTabsSideBar.Location = new System.Drawing.Point(133, 104);
            this.pnlTabsSideBar.Name = "pnlTabsSideBar";
            this.pnlTabsSideBar.Size = new System.Drawing.Size(1, 696);
            this.pnlTabsSideBar.TabIndex = 3;
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlContent.Controls.Add(this.pnlApplyFooter);
            this.pnlContent.Controls.Add(this.pnlContentSideBar);
            this.pnlContent.Location = new System.Drawing.Point(134, 104);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(846, 696);
            this.pnlContent.TabIndex = 4;
            this.pnlContent.SizeChanged += new System.EventHandler(this.pnlContent_SizeChanged);
            // 
            // pnlApplyFooter
            // 
            this.pnlApplyFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlApplyFooter.Controls.Add(this.lblUnappliedChanges);
            this.pnlApplyFooter.Controls.Add(this.pnlApply);
            this.pnlApplyFooter.Controls.Add(this.pnlSwitch);
            this.pnlApplyFooter.Controls.Add(this.pnlApplyBarSideBar);
            this.pnlApplyFooter.Location = new System.Drawing.Point(0, 646);
            this.pnlApplyFooter.Name = "pnlApplyFooter";
            this.pnlApplyFooter.Size = new System.Drawing.Size(846, 50);
            this.pnlApplyFooter.TabIndex = 0;
            this.pnlApplyFooter.Visible = false;
            // 
            // lblUnappliedChanges
            // 
            this.lblUnappliedChanges.AutoSize = true;
            this.lblUnappliedChanges.BackColor = System.Drawing.Color.Transparent;
            this.lblUnappliedChanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnappliedChanges.Location = new System.Drawing.Point(15, 16);
            this.lblUnappliedChanges.Name = "lblUnappliedChanges";
            this.lblUnappliedChanges.Size = new System.Drawing.Size(0, 18);
            this.lblUnappliedChanges.TabIndex = 0;
            this.lblUnappliedChanges.Text = "Your configuration has unapplied changes";
            // 
            // pnlApply
            // 
            this.pnlApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlApply.Location = new System.Drawing.Point(711, 8);
            this.pnlApply.Name = "pnlApply";
            this.pnlApply.Size = new System.Drawing.Size(120, 33);
            this.pnlApply.TabIndex = 1;
            this.pnlApply.Click += new System.EventHandler(this.pnlApply_Click);
            // 
            // pnlSwitch
            // 
            this.pnlSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSwitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSwitch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSwitch.Location = new System.Drawing.Point(711, 8);
            this.pnlSwitch.Name = "pnlSwitch";
            this.pnlSwitch.Size = new System.Drawing.Size(120, 33);
            this.pnlSwitch.TabIndex = 2;
            this.pnlSwitch.Visible = false;
            this.pnlSwitch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlSwitch_MouseClick);
            // 
            // pnlApplyBarSideBar
            // 
            this.pnlApplyBarSideBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlApplyBarSideBar.Location = new System.Drawing.Point(0, 0);
            this.pnlApplyBarSideBar.Name = "pnlApplyBarSideBar";
            this.pnlApplyBarSideBar.Size = new System.Drawing.Size(846, 1);
            this.pnlApplyBarSideBar.TabIndex = 3;
            // 
            // pnlContentSideBar
            // 
            this.pnlContentSideBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContentSideBar.Location = new System.Drawing.Point(845, 0);
            this.pnlContentSideBar.Name = "pnlContentSideBar";
            this.pnlContentSideBar.Size = new System.Drawing.Size(1, 696);
            this.pnlContentSideBar.TabIndex = 1;
            // 
            // pnlBrowserContainer
            // 
            this.pnlBrowserContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBrowserContainer.Location = new System.Drawing.Point(980, 64);
            this.pnlBrowserContainer.Name = "pnlBrowserContainer";
            this.pnlBrowserContainer.Size = new System.Drawing.Size(300, 736);
            this.pnlBrowserContainer.TabIndex = 5;
            // 
            // pnlBrowserTopShadow
            // 
            this.pnlBrowserTopShadow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBrowserTopShadow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.pnlBrowserTopShadow.Location = new System.Drawing.Point(980, 64);
            this.pnlBrowserTopShadow.Name = "pnlBrowserTopShadow";
            this.pnlBrowserTopShadow.Size = new System.Drawing.Size(300, 4);
            this.pnlBrowserTopShadow.TabIndex = 6;
            // 
            // timerPoll
            // 
            this.timerPoll.Interval = 250;
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            // 
            // timerUpdates
            // 
            this.timerUpdates.Enabled = true;
            this.timerUpdates.Interval = 5000;
            this.timerUpdates.Tick += new System.EventHandler(this.timerUpdates_Tick);
            // 
            // timerAutoConnect
            // 
            this.timerAutoConnect.Interval = 500;
            this.timerAutoConnect.Tick += new System.EventHandler(this.timerAutoConnect_Tick);
            // 
            // MainUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.Controls.Add(this.pnlBrowserTopShadow);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlTabsSideBar);
            this.Controls.Add(this.pnlZen16nav);
            this.Controls.Add(this.pnlToolBoxNav);
            this.Controls.Add(this.pnlBrowserContainer);
            this.Controls.Add(this.pnlHeader);
            this.Name = "MainUC";
            this.Size = new System.Drawing.Size(1280, 800);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlOfflineDataSource.ResumeLayout(false);
            this.pnlOfflineDataSource.PerformLayout();
            this.pnlHeaderControls.ResumeLayout(false);
            this.pnlHeaderControls.PerformLayout();
            this.pnlZen16nav.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlApplyFooter.ResumeLayout(false);
            this.pnlApplyFooter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
