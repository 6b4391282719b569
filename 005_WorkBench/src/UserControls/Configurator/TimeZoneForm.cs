/*
 * Shows a fixed-size dialog where the user picks the device's time zone and sends it with the Sync
 * panel. The constructor loads a TimeZoneSelector into the form before the designer controls are
 * created, then SetupPanels stacks the title, description and selector. A Sync click on a device
 * that passes the firmware and type check saves the choice, applies it through the MainUC passed
 * in, and closes the dialog. On any other device the click does nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Define.Utilities;

using WorkBench.DataClasses;
using WorkBench.UI;
using WorkBench.ComClasses;

namespace WorkBench.UserControls.Configurator
{
  public class TimeZoneForm : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Panel pnlSync;
    private System.Windows.Forms.Panel pnlDesc;
    private System.Windows.Forms.Label lblDesc;
    private System.Windows.Forms.Panel pnlTitle;
    private System.Windows.Forms.Panel pnlUnderline;
    private System.Windows.Forms.Panel pnlNote;

    private TimeZoneSelector timeZoneSelector = new TimeZoneSelector();
    private MainUC mainUC = null;

    private System.ComponentModel.IContainer components = null;

    public TimeZoneForm(MainUC mainUC)
    {
      this.mainUC = mainUC;
      timeZoneSelector.Parent = this;
      timeZoneSelector.LoadUC();

      InitializeComponent();
      SetupPanels();
    }

    private void SetupPanels()
    {
      List<Control> listAllPanels = new List<Control>(new Control[]
      {
        pnlDesc,
        pnlTitle,
				timeZoneSelector
      });

      List<Control> listVisiblePanels = new List<Control>();

      listVisiblePanels.Add(pnlTitle);
      listVisiblePanels.Add(pnlDesc);
			listVisiblePanels.Add(timeZoneSelector);

      // A panel is shown only if it is also in listVisiblePanels; pnlSync is in neither list and
      // keeps its designer settings.
      for (int i = 0; i < listAllPanels.Count; i++)
      {
        bool visible = false;
        for (int j = 0; j < listVisiblePanels.Count; j++)
        {
          if (listVisiblePanels[j] == listAllPanels[i])
          {
            visible = true;
            break;
          }
        }
        listAllPanels[i].Visible = visible;
      }

      // Layout starts 10 pixels down, and yPos is passed by ref so that each placement carries the
      // running position to the next panel.
      int yPos = 10;

      for (int i = 0; i < listVisiblePanels.Count; i++)
      {
        UIHelper.AddPanelToUI_Vertical(listVisiblePanels[i], 0, 0, ref yPos);
      }
    }

		private void pnlSync_Clicked( object sender, EventArgs e )
    {
			if (Solnonix.device.isFwAtLeast_1_2_1 && (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT || Solnonix.device.isNimbusIoTBridge))
			{
				// The selection is saved into the data classes first, so ApplyChanges runs with
				// it.
				timeZoneSelector.SaveUItoDataClass();

				mainUC.ApplyChanges( true );
				this.Close();
			}
    }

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeZoneForm));
      this.pnlSync = new System.Windows.Forms.Panel();
      this.pnlDesc = new System.Windows.Forms.Panel();
      this.lblDesc = new System.Windows.Forms.Label();
      this.pnlTitle = new System.Windows.Forms.Panel();
      this.pnlUnderline = new System.Windows.Forms.Panel();
      this.pnlNote = new System.Windows.Forms.Panel();
      this.pnlDesc.SuspendLayout();
      this.pnlTitle.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlSync
      // 
      this.pnlSync.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSync.BackgroundImage")));
      this.pnlSync.Location = new System.Drawing.Point(355, 150);
      this.pnlSync.Name = "pnlSync";
      this.pnlSync.Size = new System.Drawing.Size(125, 28);
      this.pnlSync.TabIndex = 2;
      this.pnlSync.Click += new System.EventHandler(this.pnlSync_Clicked);
      // 
      // pnlDesc
      // 
      this.pnlDesc.Controls.Add(this.lblDesc);
      this.pnlDesc.Location = new System.Drawing.Point(12, 59);
      this.pnlDesc.Name = "pnlDesc";
      this.pnlDesc.Size = new System.Drawing.Size(468, 40);
      this.pnlDesc.TabIndex = 4;
      // 
      // lblDesc
      // 
      this.lblDesc.AutoSize = true;
      this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
      this.lblDesc.Location = new System.Drawing.Point(15, 5);
      this.lblDesc.MaximumSize = new System.Drawing.Size(460, 0);
      this.lblDesc.Name = "lblDesc";
      this.lblDesc.Size = new System.Drawing.Size(451, 32);
      this.lblDesc.TabIndex = 1;
      this.lblDesc.Text = "Please select the correct time zone for the device and then press the \"Sync Device\" button.";
      // 
      // pnlTitle
      // 
      this.pnlTitle.Controls.Add(this.pnlNote);
      this.pnlTitle.Controls.Add(this.pnlUnderline);
      this.pnlTitle.Location = new System.Drawing.Point(12, 8);
      this.pnlTitle.Name = "pnlTitle";
      this.pnlTitle.Size = new System.Drawing.Size(468, 45);
      this.pnlTitle.TabIndex = 6;
      // 
      // pnlUnderline
      // 
      this.pnlUnderline.BackColor = System.Drawing.Color.DimGray;
      this.pnlUnderline.Location = new System.Drawing.Point(20, 35);
      this.pnlUnderline.Name = "pnlUnderline";
      this.pnlUnderline.Size = new System.Drawing.Size(435, 1);
      this.pnlUnderline.TabIndex = 8;
      // 
      // pnlNote
      // 
      this.pnlNote.BackColor = System.Drawing.Color.Transparent;
      this.pnlNote.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNote.BackgroundImage")));
      this.pnlNote.Location = new System.Drawing.Point(20, 8);
      this.pnlNote.Name = "pnlNote";
      this.pnlNote.Size = new System.Drawing.Size(69, 21);
      this.pnlNote.TabIndex = 9;
      // 
      // TimeZoneForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(492, 186);
      this.ControlBox = false;
      this.Controls.Add(this.pnlTitle);
      this.Controls.Add(this.pnlDesc);
      this.Controls.Add(this.pnlSync);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(508, 225);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(508, 225);
      this.Name = "TimeZoneForm";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Sync Device";
      this.pnlDesc.ResumeLayout(false);
      this.pnlDesc.PerformLayout();
      this.pnlTitle.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
