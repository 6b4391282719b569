namespace WorkBench.UI.Configurator.ModemWiFi
{
    partial class XivelyCustomFields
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
            this.pnlFields = new System.Windows.Forms.Panel();
            this.lblDevName = new System.Windows.Forms.Label();
            this.txtDevName = new System.Windows.Forms.TextBox();
            this.lblSiteName = new System.Windows.Forms.Label();
            this.txtSiteName = new System.Windows.Forms.TextBox();
            this.lblDevID = new System.Windows.Forms.Label();
            this.txtDevID = new System.Windows.Forms.TextBox();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.txtLatitude = new System.Windows.Forms.TextBox();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.txtLongitude = new System.Windows.Forms.TextBox();
            this.pnlModem = new System.Windows.Forms.Panel();
            this.lblMaintPhNum = new System.Windows.Forms.Label();
            this.txtMaintPhNum = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.lblDomainValue = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlFields.SuspendLayout();
            this.pnlModem.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFields
            // 
            this.pnlFields.Controls.Add(this.lblDevName);
            this.pnlFields.Controls.Add(this.txtDevName);
            this.pnlFields.Controls.Add(this.lblSiteName);
            this.pnlFields.Controls.Add(this.txtSiteName);
            this.pnlFields.Controls.Add(this.lblDevID);
            this.pnlFields.Controls.Add(this.txtDevID);
            this.pnlFields.Controls.Add(this.lblLatitude);
            this.pnlFields.Controls.Add(this.txtLatitude);
            this.pnlFields.Controls.Add(this.lblLongitude);
            this.pnlFields.Controls.Add(this.txtLongitude);
            this.pnlFields.Location = new System.Drawing.Point(0, 0);
            this.pnlFields.Size = new System.Drawing.Size(384, 136);
            this.pnlFields.Name = "pnlFields";
            // 
            // lblDevName
            // 
            this.lblDevName.Location = new System.Drawing.Point(12, 9);
            this.lblDevName.AutoSize = true;
            this.lblDevName.Text = "Device Name";
            this.lblDevName.Name = "lblDevName";
            // 
            // txtDevName
            // 
            this.txtDevName.Location = new System.Drawing.Point(130, 6);
            this.txtDevName.Size = new System.Drawing.Size(230, 20);
            this.txtDevName.Name = "txtDevName";
            // 
            // lblSiteName
            // 
            this.lblSiteName.Location = new System.Drawing.Point(12, 35);
            this.lblSiteName.AutoSize = true;
            this.lblSiteName.Text = "Site Name";
            this.lblSiteName.Name = "lblSiteName";
            // 
            // txtSiteName
            // 
            this.txtSiteName.Location = new System.Drawing.Point(130, 32);
            this.txtSiteName.Size = new System.Drawing.Size(230, 20);
            this.txtSiteName.Name = "txtSiteName";
            // 
            // lblDevID
            // 
            this.lblDevID.Location = new System.Drawing.Point(12, 61);
            this.lblDevID.AutoSize = true;
            this.lblDevID.Text = "Device ID";
            this.lblDevID.Name = "lblDevID";
            // 
            // txtDevID
            // 
            this.txtDevID.Location = new System.Drawing.Point(130, 58);
            this.txtDevID.Size = new System.Drawing.Size(100, 20);
            this.txtDevID.Name = "txtDevID";
            // 
            // lblLatitude
            // 
            this.lblLatitude.Location = new System.Drawing.Point(12, 87);
            this.lblLatitude.AutoSize = true;
            this.lblLatitude.Text = "Latitude";
            this.lblLatitude.Name = "lblLatitude";
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(130, 84);
            this.txtLatitude.Size = new System.Drawing.Size(100, 20);
            this.txtLatitude.Name = "txtLatitude";
            // 
            // lblLongitude
            // 
            this.lblLongitude.Location = new System.Drawing.Point(12, 113);
            this.lblLongitude.AutoSize = true;
            this.lblLongitude.Text = "Longitude";
            this.lblLongitude.Name = "lblLongitude";
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new System.Drawing.Point(130, 110);
            this.txtLongitude.Size = new System.Drawing.Size(100, 20);
            this.txtLongitude.Name = "txtLongitude";
            // 
            // pnlModem
            // 
            this.pnlModem.Controls.Add(this.lblMaintPhNum);
            this.pnlModem.Controls.Add(this.txtMaintPhNum);
            this.pnlModem.Controls.Add(this.lblDomain);
            this.pnlModem.Controls.Add(this.lblDomainValue);
            this.pnlModem.Location = new System.Drawing.Point(0, 136);
            this.pnlModem.Size = new System.Drawing.Size(384, 52);
            this.pnlModem.Name = "pnlModem";
            // 
            // lblMaintPhNum
            // 
            this.lblMaintPhNum.Location = new System.Drawing.Point(12, 9);
            this.lblMaintPhNum.AutoSize = true;
            this.lblMaintPhNum.Text = "Maintenance Phone";
            this.lblMaintPhNum.Name = "lblMaintPhNum";
            // 
            // txtMaintPhNum
            // 
            this.txtMaintPhNum.Location = new System.Drawing.Point(130, 6);
            this.txtMaintPhNum.Size = new System.Drawing.Size(230, 20);
            this.txtMaintPhNum.Name = "txtMaintPhNum";
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(12, 33);
            this.lblDomain.AutoSize = true;
            this.lblDomain.Text = "Domain";
            this.lblDomain.Name = "lblDomain";
            // 
            // lblDomainValue
            // 
            this.lblDomainValue.Location = new System.Drawing.Point(130, 33);
            this.lblDomainValue.AutoSize = true;
            this.lblDomainValue.Text = "";
            this.lblDomainValue.Name = "lblDomainValue";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Location = new System.Drawing.Point(0, 188);
            this.pnlButtons.Size = new System.Drawing.Size(384, 36);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(200, 6);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(285, 6);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Name = "btnCancel";
            // 
            // XivelyCustomFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlModem);
            this.Controls.Add(this.pnlButtons);
            this.Name = "XivelyCustomFields";
            this.ClientSize = new System.Drawing.Size(384, 226);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Site Details";
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            this.pnlModem.ResumeLayout(false);
            this.pnlModem.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Label lblDevName;
        private System.Windows.Forms.TextBox txtDevName;
        private System.Windows.Forms.Label lblSiteName;
        private System.Windows.Forms.TextBox txtSiteName;
        private System.Windows.Forms.Label lblDevID;
        private System.Windows.Forms.TextBox txtDevID;
        private System.Windows.Forms.Label lblLatitude;
        private System.Windows.Forms.TextBox txtLatitude;
        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.TextBox txtLongitude;
        private System.Windows.Forms.Panel pnlModem;
        private System.Windows.Forms.Label lblMaintPhNum;
        private System.Windows.Forms.TextBox txtMaintPhNum;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.Label lblDomainValue;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
