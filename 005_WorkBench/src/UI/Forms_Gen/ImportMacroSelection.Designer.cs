namespace WorkBench.UI.Forms_Gen {
    partial class ImportMacroSelection {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportMacroSelection));
            this.pnlImportPlugin = new System.Windows.Forms.Panel();
            this.lblPluginHelp = new System.Windows.Forms.Label();
            this.lblNoteDec = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblPluginMsg = new System.Windows.Forms.Label();
            this.rbPluginNo = new System.Windows.Forms.RadioButton();
            this.rbPluginYes = new System.Windows.Forms.RadioButton();
            this.lblPl = new System.Windows.Forms.Label();
            this.pnlImportCustomMacro = new System.Windows.Forms.Panel();
            this.lblCustomMacroMsg = new System.Windows.Forms.Label();
            this.rbCustomMacroNo = new System.Windows.Forms.RadioButton();
            this.rbCustomMacroYes = new System.Windows.Forms.RadioButton();
            this.lblCM = new System.Windows.Forms.Label();
            this.pnlOkey = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pnlNote = new System.Windows.Forms.Panel();
            this.pnlUnderline = new System.Windows.Forms.Panel();
            this.pnlImportPlugin.SuspendLayout();
            this.pnlImportCustomMacro.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlImportPlugin
            // 
            this.pnlImportPlugin.Controls.Add(this.lblPluginHelp);
            this.pnlImportPlugin.Controls.Add(this.lblNoteDec);
            this.pnlImportPlugin.Controls.Add(this.lblNote);
            this.pnlImportPlugin.Controls.Add(this.lblPluginMsg);
            this.pnlImportPlugin.Controls.Add(this.rbPluginNo);
            this.pnlImportPlugin.Controls.Add(this.rbPluginYes);
            this.pnlImportPlugin.Controls.Add(this.lblPl);
            this.pnlImportPlugin.Location = new System.Drawing.Point(15, 60);
            this.pnlImportPlugin.Name = "pnlImportPlugin";
            this.pnlImportPlugin.Size = new System.Drawing.Size(586, 100);
            this.pnlImportPlugin.TabIndex = 3;
            // 
            // lblPluginHelp
            // 
            this.lblPluginHelp.AutoSize = true;
            this.lblPluginHelp.Location = new System.Drawing.Point(153, 55);
            this.lblPluginHelp.Name = "lblPluginHelp";
            this.lblPluginHelp.Size = new System.Drawing.Size(230, 13);
            this.lblPluginHelp.TabIndex = 7;
            this.lblPluginHelp.Text = "Click NO if you want to keep the current plugin.";
            // 
            // lblNoteDec
            // 
            this.lblNoteDec.AutoSize = true;
            this.lblNoteDec.Location = new System.Drawing.Point(186, 70);
            this.lblNoteDec.Name = "lblNoteDec";
            this.lblNoteDec.Size = new System.Drawing.Size(338, 13);
            this.lblNoteDec.TabIndex = 6;
            this.lblNoteDec.Text = "Importing new plugin deletes any custom macro installed in the device.";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.Red;
            this.lblNote.Location = new System.Drawing.Point(153, 70);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(38, 13);
            this.lblNote.TabIndex = 5;
            this.lblNote.Text = "Note:";
            // 
            // lblPluginMsg
            // 
            this.lblPluginMsg.Location = new System.Drawing.Point(153, 12);
            this.lblPluginMsg.Name = "lblPluginMsg";
            this.lblPluginMsg.Size = new System.Drawing.Size(371, 76);
            this.lblPluginMsg.TabIndex = 1;
            this.lblPluginMsg.Text = ".";
            // 
            // rbPluginNo
            // 
            this.rbPluginNo.AutoSize = true;
            this.rbPluginNo.Location = new System.Drawing.Point(530, 30);
            this.rbPluginNo.Name = "rbPluginNo";
            this.rbPluginNo.Size = new System.Drawing.Size(39, 17);
            this.rbPluginNo.TabIndex = 4;
            this.rbPluginNo.Text = "No";
            this.rbPluginNo.UseVisualStyleBackColor = true;
            this.rbPluginNo.CheckedChanged += new System.EventHandler(this.rdPlugin_Changed);
            // 
            // rbPluginYes
            // 
            this.rbPluginYes.AutoSize = true;
            this.rbPluginYes.Checked = true;
            this.rbPluginYes.Location = new System.Drawing.Point(530, 10);
            this.rbPluginYes.Name = "rbPluginYes";
            this.rbPluginYes.Size = new System.Drawing.Size(43, 17);
            this.rbPluginYes.TabIndex = 3;
            this.rbPluginYes.TabStop = true;
            this.rbPluginYes.Text = "Yes";
            this.rbPluginYes.UseVisualStyleBackColor = true;
            this.rbPluginYes.CheckedChanged += new System.EventHandler(this.rdPlugin_Changed);
            // 
            // lblPl
            // 
            this.lblPl.AutoSize = true;
            this.lblPl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPl.Location = new System.Drawing.Point(3, 10);
            this.lblPl.Name = "lblPl";
            this.lblPl.Size = new System.Drawing.Size(93, 15);
            this.lblPl.TabIndex = 2;
            this.lblPl.Text = "Import Plugin";
            // 
            // pnlImportCustomMacro
            // 
            this.pnlImportCustomMacro.Controls.Add(this.lblCustomMacroMsg);
            this.pnlImportCustomMacro.Controls.Add(this.rbCustomMacroNo);
            this.pnlImportCustomMacro.Controls.Add(this.rbCustomMacroYes);
            this.pnlImportCustomMacro.Controls.Add(this.lblCM);
            this.pnlImportCustomMacro.Location = new System.Drawing.Point(15, 182);
            this.pnlImportCustomMacro.Name = "pnlImportCustomMacro";
            this.pnlImportCustomMacro.Size = new System.Drawing.Size(586, 90);
            this.pnlImportCustomMacro.TabIndex = 4;
            // 
            // lblCustomMacroMsg
            // 
            this.lblCustomMacroMsg.Location = new System.Drawing.Point(153, 10);
            this.lblCustomMacroMsg.Name = "lblCustomMacroMsg";
            this.lblCustomMacroMsg.Size = new System.Drawing.Size(368, 75);
            this.lblCustomMacroMsg.TabIndex = 7;
            this.lblCustomMacroMsg.Text = ".";
            // 
            // rbCustomMacroNo
            // 
            this.rbCustomMacroNo.AutoSize = true;
            this.rbCustomMacroNo.Location = new System.Drawing.Point(530, 30);
            this.rbCustomMacroNo.Name = "rbCustomMacroNo";
            this.rbCustomMacroNo.Size = new System.Drawing.Size(39, 17);
            this.rbCustomMacroNo.TabIndex = 6;
            this.rbCustomMacroNo.Text = "No";
            this.rbCustomMacroNo.UseVisualStyleBackColor = true;
            // 
            // rbCustomMacroYes
            // 
            this.rbCustomMacroYes.AutoSize = true;
            this.rbCustomMacroYes.Checked = true;
            this.rbCustomMacroYes.Location = new System.Drawing.Point(530, 10);
            this.rbCustomMacroYes.Name = "rbCustomMacroYes";
            this.rbCustomMacroYes.Size = new System.Drawing.Size(43, 17);
            this.rbCustomMacroYes.TabIndex = 5;
            this.rbCustomMacroYes.TabStop = true;
            this.rbCustomMacroYes.Text = "Yes";
            this.rbCustomMacroYes.UseVisualStyleBackColor = true;
            this.rbCustomMacroYes.CheckedChanged += new System.EventHandler(this.rdCustomMacro_Changed);
            // 
            // lblCM
            // 
            this.lblCM.AutoSize = true;
            this.lblCM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCM.Location = new System.Drawing.Point(3, 10);
            this.lblCM.Name = "lblCM";
            this.lblCM.Size = new System.Drawing.Size(144, 15);
            this.lblCM.TabIndex = 2;
            this.lblCM.Text = "Import Custom Macro";
            // 
            // pnlOkey
            // 
            this.pnlOkey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOkey.BackgroundImage")));
            this.pnlOkey.Location = new System.Drawing.Point(521, 272);
            this.pnlOkey.Name = "pnlOkey";
            this.pnlOkey.Size = new System.Drawing.Size(74, 36);
            this.pnlOkey.TabIndex = 5;
            this.pnlOkey.Click += new System.EventHandler(this.pnlOkey_Clicked);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.pnlNote);
            this.pnlTitle.Controls.Add(this.pnlUnderline);
            this.pnlTitle.Location = new System.Drawing.Point(15, 4);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(586, 50);
            this.pnlTitle.TabIndex = 10;
            // 
            // pnlNote
            // 
            this.pnlNote.BackColor = System.Drawing.Color.Transparent;
            this.pnlNote.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNote.BackgroundImage")));
            this.pnlNote.Location = new System.Drawing.Point(17, 8);
            this.pnlNote.Name = "pnlNote";
            this.pnlNote.Size = new System.Drawing.Size(69, 21);
            this.pnlNote.TabIndex = 11;
            // 
            // pnlUnderline
            // 
            this.pnlUnderline.BackColor = System.Drawing.Color.DimGray;
            this.pnlUnderline.Location = new System.Drawing.Point(6, 35);
            this.pnlUnderline.Name = "pnlUnderline";
            this.pnlUnderline.Size = new System.Drawing.Size(560, 1);
            this.pnlUnderline.TabIndex = 10;
            // 
            // ImportMacroSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 320);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlOkey);
            this.Controls.Add(this.pnlImportCustomMacro);
            this.Controls.Add(this.pnlImportPlugin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportMacroSelection";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlImportPlugin.ResumeLayout(false);
            this.pnlImportPlugin.PerformLayout();
            this.pnlImportCustomMacro.ResumeLayout(false);
            this.pnlImportCustomMacro.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlImportPlugin;
        private System.Windows.Forms.RadioButton rbPluginNo;
        private System.Windows.Forms.RadioButton rbPluginYes;
        private System.Windows.Forms.Label lblPl;
        private System.Windows.Forms.Panel pnlImportCustomMacro;
        private System.Windows.Forms.RadioButton rbCustomMacroNo;
        private System.Windows.Forms.RadioButton rbCustomMacroYes;
        private System.Windows.Forms.Label lblCM;
        private System.Windows.Forms.Panel pnlOkey;
        private System.Windows.Forms.Label lblPluginMsg;
        private System.Windows.Forms.Label lblCustomMacroMsg;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlNote;
        private System.Windows.Forms.Panel pnlUnderline;
        private System.Windows.Forms.Label lblNoteDec;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblPluginHelp;
    }
}
