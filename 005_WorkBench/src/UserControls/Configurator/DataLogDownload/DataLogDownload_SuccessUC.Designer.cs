using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace WorkBench.UserControls.Configurator.DataLogDownload
{
    #region DataLogDownload_SuccessUC CLASS DEFINITION

    partial class DataLogDownload_SuccessUC
    {
        #region COMPONENT DECLARATIONS

        #region NON-UI COMPONENTS

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region UI COMPONENTS

        private System.Windows.Forms.Panel pnlTitleUnderline;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Panel pnlFinish;
        private System.Windows.Forms.Label label1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataLogDownload_SuccessUC));
            pnlTitleUnderline = new System.Windows.Forms.Panel();
            pnlTitle = new System.Windows.Forms.Panel();
            pnlFooter = new System.Windows.Forms.Panel();
            pnlFinish = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitleUnderline
            // 
            pnlTitleUnderline.BackColor = System.Drawing.Color.Gray;
            pnlTitleUnderline.Location = new System.Drawing.Point(20, 47);
            pnlTitleUnderline.Name = "pnlTitleUnderline";
            pnlTitleUnderline.Size = new System.Drawing.Size(492, 1);
            pnlTitleUnderline.TabIndex = 38;
            // 
            // pnlTitle
            // 
            pnlTitle.BackColor = System.Drawing.Color.Transparent;
            pnlTitle.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlTitle.BackgroundImage");
            pnlTitle.Location = new System.Drawing.Point(20, 20);
            pnlTitle.Name = "pnlTitle";
            pnlTitle.Size = new System.Drawing.Size(99, 21);
            pnlTitle.TabIndex = 37;
            // 
            // pnlFooter
            // 
            pnlFooter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlFooter.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlFooter.BackgroundImage");
            pnlFooter.Controls.Add(this.pnlFinish);
            pnlFooter.Location = new System.Drawing.Point(0, 259);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new System.Drawing.Size(532, 58);
            pnlFooter.TabIndex = 36;
            // 
            // pnlFinish
            // 
            pnlFinish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlFinish.BackColor = System.Drawing.Color.Transparent;
            pnlFinish.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlFinish.BackgroundImage");
            pnlFinish.Location = new System.Drawing.Point(435, 11);
            pnlFinish.Name = "pnlFinish";
            pnlFinish.Size = new System.Drawing.Size(77, 36);
            pnlFinish.TabIndex = 31;
            pnlFinish.Click += new System.EventHandler(this.pnlFinish_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(17, 68);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(215, 13);
            label1.TabIndex = 39;
            label1.Text = "The data log has been successfully deleted.";
            // 
            // DataLogDownload_SuccessUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlTitleUnderline);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlFooter);
            this.Name = "DataLogDownload_SuccessUC";
            this.Size = new System.Drawing.Size(532, 326);
            pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }

    #endregion
}
