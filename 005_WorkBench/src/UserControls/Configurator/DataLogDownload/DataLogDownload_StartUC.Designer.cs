using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace WorkBench.UserControls.Configurator.DataLogDownload
{
    #region DataLogDownload_StartUC CLASS DEFINITION

    partial class DataLogDownload_StartUC
    {
        #region COMPONENT DECLARATIONS

        #region NON-UI COMPONENTS

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region UI COMPONENTS

        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Panel pnlDownload;
        private System.Windows.Forms.Panel pnlTitleUnderline;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlDiscard;
        private System.Windows.Forms.Panel pnlCancel;
        private System.Windows.Forms.Label lblDesc_Bold;
        private System.Windows.Forms.Label lblDesc1;
        private System.Windows.Forms.Label lblDesc2;
        private System.Windows.Forms.Label lblDescRed;

        #endregion

        #endregion

        #region COMPONENT DISPOSAL

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion        

        #region COMPONENT INITIALIZATION

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataLogDownload_StartUC));
            pnlFooter = new System.Windows.Forms.Panel();
            pnlCancel = new System.Windows.Forms.Panel();
            pnlDiscard = new System.Windows.Forms.Panel();
            pnlDownload = new System.Windows.Forms.Panel();
            pnlTitleUnderline = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            lblDesc_Bold = new System.Windows.Forms.Label();
            lblDesc1 = new System.Windows.Forms.Label();
            lblDesc2 = new System.Windows.Forms.Label();
            lblDescRed = new System.Windows.Forms.Label();
            pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            pnlFooter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlFooter.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlFooter.BackgroundImage");
            pnlFooter.Controls.Add(this.pnlCancel);
            pnlFooter.Controls.Add(this.pnlDiscard);
            pnlFooter.Controls.Add(this.pnlDownload);
            pnlFooter.Location = new System.Drawing.Point(0, 255);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new System.Drawing.Size(532, 65);
            pnlFooter.TabIndex = 34;
            // 
            // pnlCancel
            // 
            pnlCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlCancel.BackColor = System.Drawing.Color.Transparent;
            pnlCancel.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlCancel.BackgroundImage");
            pnlCancel.Location = new System.Drawing.Point(10, 14);
            pnlCancel.Name = "pnlCancel";
            pnlCancel.Size = new System.Drawing.Size(86, 36);
            pnlCancel.TabIndex = 34;
            pnlCancel.Click += new System.EventHandler(this.pnlCancel_Click);
            // 
            // pnlDiscard
            // 
            pnlDiscard.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlDiscard.BackColor = System.Drawing.Color.Transparent;
            pnlDiscard.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlDiscard.BackgroundImage");
            pnlDiscard.Location = new System.Drawing.Point(175, 14);
            pnlDiscard.Name = "pnlDiscard";
            pnlDiscard.Size = new System.Drawing.Size(157, 36);
            pnlDiscard.TabIndex = 33;
            pnlDiscard.Click += new System.EventHandler(this.pnlDiscard_Click);
            // 
            // pnlDownload
            // 
            pnlDownload.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlDownload.BackColor = System.Drawing.Color.Transparent;
            pnlDownload.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlDownload.BackgroundImage");
            pnlDownload.Location = new System.Drawing.Point(339, 14);
            pnlDownload.Name = "pnlDownload";
            pnlDownload.Size = new System.Drawing.Size(176, 36);
            pnlDownload.TabIndex = 31;
            pnlDownload.Click += new System.EventHandler(this.pnlDownload_Click);
            // 
            // pnlTitleUnderline
            // 
            pnlTitleUnderline.BackColor = System.Drawing.Color.Gray;
            pnlTitleUnderline.Location = new System.Drawing.Point(20, 47);
            pnlTitleUnderline.Name = "pnlTitleUnderline";
            pnlTitleUnderline.Size = new System.Drawing.Size(492, 1);
            pnlTitleUnderline.TabIndex = 37;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel1.BackgroundImage");
            panel1.Location = new System.Drawing.Point(20, 20);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(185, 21);
            panel1.TabIndex = 36;
            // 
            // lblDesc_Bold
            // 
            lblDesc_Bold.AutoSize = true;
            lblDesc_Bold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDesc_Bold.Location = new System.Drawing.Point(17, 68);
            lblDesc_Bold.Name = "lblDesc_Bold";
            lblDesc_Bold.Size = new System.Drawing.Size(41, 13);
            lblDesc_Bold.TabIndex = 38;
            lblDesc_Bold.Text = "label1";
            // 
            // lblDesc1
            // 
            lblDesc1.AutoSize = true;
            lblDesc1.Location = new System.Drawing.Point(17, 97);
            lblDesc1.Name = "lblDesc1";
            lblDesc1.Size = new System.Drawing.Size(35, 13);
            lblDesc1.TabIndex = 39;
            lblDesc1.Text = "label1";
            // 
            // lblDesc2
            // 
            lblDesc2.AutoSize = true;
            lblDesc2.Location = new System.Drawing.Point(17, 142);
            lblDesc2.Name = "lblDesc2";
            lblDesc2.Size = new System.Drawing.Size(35, 13);
            lblDesc2.TabIndex = 40;
            lblDesc2.Text = "label1";
            // 
            // lblDescRed
            // 
            lblDescRed.AutoSize = true;
            lblDescRed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDescRed.ForeColor = System.Drawing.Color.Red;
            lblDescRed.Location = new System.Drawing.Point(17, 172);
            lblDescRed.Name = "lblDescRed";
            lblDescRed.Size = new System.Drawing.Size(166, 13);
            lblDescRed.TabIndex = 41;
            lblDescRed.Text = "This step cannot be undone";
            // 
            // DataLogDownload_StartUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblDescRed);
            this.Controls.Add(this.lblDesc2);
            this.Controls.Add(this.lblDesc1);
            this.Controls.Add(this.lblDesc_Bold);
            this.Controls.Add(this.pnlTitleUnderline);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlFooter);
            this.Name = "DataLogDownload_StartUC";
            this.Size = new System.Drawing.Size(532, 326);
            pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }

    #endregion
}
