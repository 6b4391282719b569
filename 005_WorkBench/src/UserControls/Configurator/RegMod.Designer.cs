namespace WorkBench.UserControls.Configurator
{
    partial class RegMod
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblNameVal = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblAddressVal = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblTypeVal = new System.Windows.Forms.Label();
            this.lblDescriptionVal = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnWriteFlash = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // 
            // lblNameVal
            // 
            this.lblNameVal.AutoSize = true;
            this.lblNameVal.Location = new System.Drawing.Point(90, 12);
            this.lblNameVal.Name = "lblNameVal";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 34);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Register";
            // 
            // lblAddressVal
            // 
            this.lblAddressVal.AutoSize = true;
            this.lblAddressVal.Location = new System.Drawing.Point(90, 34);
            this.lblAddressVal.Name = "lblAddressVal";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 56);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type";
            // 
            // lblTypeVal
            // 
            this.lblTypeVal.AutoSize = true;
            this.lblTypeVal.Location = new System.Drawing.Point(90, 56);
            this.lblTypeVal.Name = "lblTypeVal";
            // 
            // lblDescriptionVal
            // 
            this.lblDescriptionVal.Location = new System.Drawing.Point(12, 78);
            this.lblDescriptionVal.Name = "lblDescriptionVal";
            this.lblDescriptionVal.Size = new System.Drawing.Size(330, 40);
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(12, 127);
            this.lblValue.Name = "lblValue";
            this.lblValue.Text = "Value";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(90, 124);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(150, 20);
            this.txtValue.TabIndex = 0;
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(12, 158);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(90, 23);
            this.btnWrite.TabIndex = 1;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnWriteFlash
            // 
            this.btnWriteFlash.Location = new System.Drawing.Point(108, 158);
            this.btnWriteFlash.Name = "btnWriteFlash";
            this.btnWriteFlash.Size = new System.Drawing.Size(138, 23);
            this.btnWriteFlash.TabIndex = 2;
            this.btnWriteFlash.Text = "Write and save to flash";
            this.btnWriteFlash.UseVisualStyleBackColor = true;
            this.btnWriteFlash.Click += new System.EventHandler(this.btnWriteFlash_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(252, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RegMod
            // 
            this.AcceptButton = this.btnWrite;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 193);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNameVal);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblAddressVal);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblTypeVal);
            this.Controls.Add(this.lblDescriptionVal);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnWriteFlash);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegMod";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modify Register";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNameVal;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblAddressVal;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblTypeVal;
        private System.Windows.Forms.Label lblDescriptionVal;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnWriteFlash;
        private System.Windows.Forms.Button btnCancel;
    }
}
