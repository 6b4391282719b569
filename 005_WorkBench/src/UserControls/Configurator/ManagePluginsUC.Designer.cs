namespace WorkBench.UserControls.Configurator
{
    partial class ManagePluginsUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTitleContainer = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlPluginsBottomBar = new System.Windows.Forms.Panel();
            this.pnlInstalled = new System.Windows.Forms.Panel();
            this.lblInstalledPlugin = new System.Windows.Forms.Label();
            this.lblInstalledPluginValue = new System.Windows.Forms.Label();
            this.lblInstalledCustom = new System.Windows.Forms.Label();
            this.lblInstalledCustomValue = new System.Windows.Forms.Label();
            this.pnlSwitchPlugin = new System.Windows.Forms.Panel();
            this.lblPlugin = new System.Windows.Forms.Label();
            this.cmbPlugin = new System.Windows.Forms.ComboBox();
            this.pnlCustomMacro = new System.Windows.Forms.Panel();
            this.lblCustomMacro = new System.Windows.Forms.Label();
            this.txtCustomMacro = new System.Windows.Forms.TextBox();
            this.btnBrowseCustom = new System.Windows.Forms.Button();
            this.btnInstallCustom = new System.Windows.Forms.Button();
            this.pnlTitleContainer.SuspendLayout();
            this.pnlPluginsBottomBar.SuspendLayout();
            this.pnlInstalled.SuspendLayout();
            this.pnlSwitchPlugin.SuspendLayout();
            this.pnlCustomMacro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitleContainer
            // 
            this.pnlTitleContainer.Controls.Add(this.lblTitle);
            this.pnlTitleContainer.Controls.Add(this.pnlPluginsBottomBar);
            this.pnlTitleContainer.Location = new System.Drawing.Point(3, 3);
            this.pnlTitleContainer.Size = new System.Drawing.Size(458, 35);
            this.pnlTitleContainer.Name = "pnlTitleContainer";
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Franklin Gothic Book", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTitle.Text = "Plugins";
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlPluginsBottomBar
            // 
            this.pnlPluginsBottomBar.Location = new System.Drawing.Point(15, 30);
            this.pnlPluginsBottomBar.Size = new System.Drawing.Size(435, 1);
            this.pnlPluginsBottomBar.BackColor = System.Drawing.Color.DarkGray;
            this.pnlPluginsBottomBar.Name = "pnlPluginsBottomBar";
            // 
            // pnlInstalled
            // 
            this.pnlInstalled.Controls.Add(this.lblInstalledPlugin);
            this.pnlInstalled.Controls.Add(this.lblInstalledPluginValue);
            this.pnlInstalled.Controls.Add(this.lblInstalledCustom);
            this.pnlInstalled.Controls.Add(this.lblInstalledCustomValue);
            this.pnlInstalled.Location = new System.Drawing.Point(3, 44);
            this.pnlInstalled.Size = new System.Drawing.Size(458, 48);
            this.pnlInstalled.Name = "pnlInstalled";
            // 
            // lblInstalledPlugin
            // 
            this.lblInstalledPlugin.Location = new System.Drawing.Point(12, 6);
            this.lblInstalledPlugin.AutoSize = true;
            this.lblInstalledPlugin.Text = "Installed Plugin";
            this.lblInstalledPlugin.Name = "lblInstalledPlugin";
            this.lblInstalledPlugin.Click += new System.EventHandler(this.Installed_Click);
            // 
            // lblInstalledPluginValue
            // 
            this.lblInstalledPluginValue.Location = new System.Drawing.Point(130, 6);
            this.lblInstalledPluginValue.AutoSize = true;
            this.lblInstalledPluginValue.Text = "None";
            this.lblInstalledPluginValue.Name = "lblInstalledPluginValue";
            // 
            // lblInstalledCustom
            // 
            this.lblInstalledCustom.Location = new System.Drawing.Point(12, 28);
            this.lblInstalledCustom.AutoSize = true;
            this.lblInstalledCustom.Text = "Custom Macro";
            this.lblInstalledCustom.Name = "lblInstalledCustom";
            this.lblInstalledCustom.Click += new System.EventHandler(this.Installed_Click);
            // 
            // lblInstalledCustomValue
            // 
            this.lblInstalledCustomValue.Location = new System.Drawing.Point(130, 28);
            this.lblInstalledCustomValue.AutoSize = true;
            this.lblInstalledCustomValue.Text = "None";
            this.lblInstalledCustomValue.Name = "lblInstalledCustomValue";
            // 
            // pnlSwitchPlugin
            // 
            this.pnlSwitchPlugin.Controls.Add(this.lblPlugin);
            this.pnlSwitchPlugin.Controls.Add(this.cmbPlugin);
            this.pnlSwitchPlugin.Location = new System.Drawing.Point(3, 94);
            this.pnlSwitchPlugin.Size = new System.Drawing.Size(458, 26);
            this.pnlSwitchPlugin.Name = "pnlSwitchPlugin";
            // 
            // lblPlugin
            // 
            this.lblPlugin.Location = new System.Drawing.Point(12, 6);
            this.lblPlugin.AutoSize = true;
            this.lblPlugin.Text = "Plugin";
            this.lblPlugin.Name = "lblPlugin";
            // 
            // cmbPlugin
            // 
            this.cmbPlugin.Location = new System.Drawing.Point(130, 3);
            this.cmbPlugin.Size = new System.Drawing.Size(250, 21);
            this.cmbPlugin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlugin.FormattingEnabled = true;
            this.cmbPlugin.Name = "cmbPlugin";
            this.cmbPlugin.SelectedIndexChanged += new System.EventHandler(this.cmbPlugin_SelectedIndexChanged);
            // 
            // pnlCustomMacro
            // 
            this.pnlCustomMacro.Controls.Add(this.lblCustomMacro);
            this.pnlCustomMacro.Controls.Add(this.txtCustomMacro);
            this.pnlCustomMacro.Controls.Add(this.btnBrowseCustom);
            this.pnlCustomMacro.Controls.Add(this.btnInstallCustom);
            this.pnlCustomMacro.Location = new System.Drawing.Point(3, 122);
            this.pnlCustomMacro.Size = new System.Drawing.Size(458, 56);
            this.pnlCustomMacro.Name = "pnlCustomMacro";
            // 
            // lblCustomMacro
            // 
            this.lblCustomMacro.Location = new System.Drawing.Point(12, 6);
            this.lblCustomMacro.AutoSize = true;
            this.lblCustomMacro.Text = "Custom Macro File";
            this.lblCustomMacro.Name = "lblCustomMacro";
            // 
            // txtCustomMacro
            // 
            this.txtCustomMacro.Location = new System.Drawing.Point(130, 3);
            this.txtCustomMacro.Size = new System.Drawing.Size(250, 20);
            this.txtCustomMacro.Name = "txtCustomMacro";
            // 
            // btnBrowseCustom
            // 
            this.btnBrowseCustom.Location = new System.Drawing.Point(386, 2);
            this.btnBrowseCustom.Size = new System.Drawing.Size(60, 23);
            this.btnBrowseCustom.Text = "Browse";
            this.btnBrowseCustom.UseVisualStyleBackColor = true;
            this.btnBrowseCustom.Name = "btnBrowseCustom";
            this.btnBrowseCustom.Click += new System.EventHandler(this.btnBrowseCustom_Click);
            // 
            // btnInstallCustom
            // 
            this.btnInstallCustom.Location = new System.Drawing.Point(130, 29);
            this.btnInstallCustom.Size = new System.Drawing.Size(100, 23);
            this.btnInstallCustom.Text = "Install";
            this.btnInstallCustom.UseVisualStyleBackColor = true;
            this.btnInstallCustom.Name = "btnInstallCustom";
            this.btnInstallCustom.Click += new System.EventHandler(this.btnInstallCustom_Click);
            // 
            // ManagePluginsUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTitleContainer);
            this.Controls.Add(this.pnlInstalled);
            this.Controls.Add(this.pnlSwitchPlugin);
            this.Controls.Add(this.pnlCustomMacro);
            this.Name = "ManagePluginsUC";
            this.Size = new System.Drawing.Size(484, 382);
            this.pnlTitleContainer.ResumeLayout(false);
            this.pnlTitleContainer.PerformLayout();
            this.pnlPluginsBottomBar.ResumeLayout(false);
            this.pnlPluginsBottomBar.PerformLayout();
            this.pnlInstalled.ResumeLayout(false);
            this.pnlInstalled.PerformLayout();
            this.pnlSwitchPlugin.ResumeLayout(false);
            this.pnlSwitchPlugin.PerformLayout();
            this.pnlCustomMacro.ResumeLayout(false);
            this.pnlCustomMacro.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTitleContainer;
        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.Panel pnlPluginsBottomBar;
        private System.Windows.Forms.Panel pnlInstalled;
        private System.Windows.Forms.Label lblInstalledPlugin;
        private System.Windows.Forms.Label lblInstalledPluginValue;
        private System.Windows.Forms.Label lblInstalledCustom;
        private System.Windows.Forms.Label lblInstalledCustomValue;
        private System.Windows.Forms.Panel pnlSwitchPlugin;
        private System.Windows.Forms.Label lblPlugin;
        private System.Windows.Forms.ComboBox cmbPlugin;
        private System.Windows.Forms.Panel pnlCustomMacro;
        private System.Windows.Forms.Label lblCustomMacro;
        private System.Windows.Forms.TextBox txtCustomMacro;
        private System.Windows.Forms.Button btnBrowseCustom;
        private System.Windows.Forms.Button btnInstallCustom;
    }
}
