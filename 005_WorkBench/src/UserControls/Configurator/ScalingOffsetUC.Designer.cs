namespace WorkBench.UserControls.Configurator
{
    partial class ScalingOffsetUC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlFactory = new System.Windows.Forms.Panel();
            this.lblFactory = new System.Windows.Forms.Label();
            this.pnlRawVal = new System.Windows.Forms.Panel();
            this.lblRawVal = new System.Windows.Forms.Label();
            this.txtRawVal = new System.Windows.Forms.TextBox();
            this.pnlSpan = new System.Windows.Forms.Panel();
            this.lblInput = new System.Windows.Forms.Label();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.lblPt1 = new System.Windows.Forms.Label();
            this.txtZeroIn = new System.Windows.Forms.TextBox();
            this.txtZeroOut = new System.Windows.Forms.TextBox();
            this.btnCapturePt1 = new System.Windows.Forms.Button();
            this.lblPt2 = new System.Windows.Forms.Label();
            this.txtSpanIn = new System.Windows.Forms.TextBox();
            this.txtSpanOut = new System.Windows.Forms.TextBox();
            this.btnCapturePt2 = new System.Windows.Forms.Button();
            this.pnlOnePoint = new System.Windows.Forms.Panel();
            this.lblMeasured = new System.Windows.Forms.Label();
            this.txtRawVal_1pt = new System.Windows.Forms.TextBox();
            this.btnCaptureOnePt = new System.Windows.Forms.Button();
            this.lblCaptured = new System.Windows.Forms.Label();
            this.txtOnePtIn = new System.Windows.Forms.TextBox();
            this.lblTarget = new System.Windows.Forms.Label();
            this.txtOnePtOut = new System.Windows.Forms.TextBox();
            this.pnlFlow = new System.Windows.Forms.Panel();
            this.lblKFactor = new System.Windows.Forms.Label();
            this.txtKFactor = new System.Windows.Forms.TextBox();
            this.lblFlowUnits = new System.Windows.Forms.Label();
            this.cmbFlowUnits = new System.Windows.Forms.ComboBox();
            this.pnlDone = new System.Windows.Forms.Panel();
            this.btnDone = new System.Windows.Forms.Button();
            this.pnlFactory.SuspendLayout();
            this.pnlRawVal.SuspendLayout();
            this.pnlSpan.SuspendLayout();
            this.pnlOnePoint.SuspendLayout();
            this.pnlFlow.SuspendLayout();
            this.pnlDone.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFactory
            // 
            this.pnlFactory.Controls.Add(this.lblFactory);
            this.pnlFactory.Name = "pnlFactory";
            this.pnlFactory.Size = new System.Drawing.Size(300, 26);
            // 
            // lblFactory
            // 
            this.lblFactory.Location = new System.Drawing.Point(3, 6);
            this.lblFactory.Name = "lblFactory";
            this.lblFactory.AutoSize = true;
            this.lblFactory.Text = "Factory calibration is used: scale 1, offset 0";
            this.lblFactory.Click += new System.EventHandler(this.Gen_Click);
            // 
            // pnlRawVal
            // 
            this.pnlRawVal.Controls.Add(this.lblRawVal);
            this.pnlRawVal.Controls.Add(this.txtRawVal);
            this.pnlRawVal.Name = "pnlRawVal";
            this.pnlRawVal.Size = new System.Drawing.Size(300, 26);
            // 
            // lblRawVal
            // 
            this.lblRawVal.Location = new System.Drawing.Point(3, 6);
            this.lblRawVal.Name = "lblRawVal";
            this.lblRawVal.AutoSize = true;
            this.lblRawVal.Text = "Live raw value";
            this.lblRawVal.Click += new System.EventHandler(this.Gen_Click);
            // 
            // txtRawVal
            // 
            this.txtRawVal.Location = new System.Drawing.Point(105, 3);
            this.txtRawVal.Name = "txtRawVal";
            this.txtRawVal.Size = new System.Drawing.Size(80, 20);
            this.txtRawVal.ReadOnly = true;
            this.txtRawVal.TabStop = false;
            // 
            // pnlSpan
            // 
            this.pnlSpan.Controls.Add(this.lblInput);
            this.pnlSpan.Controls.Add(this.lblDisplay);
            this.pnlSpan.Controls.Add(this.lblPt1);
            this.pnlSpan.Controls.Add(this.txtZeroIn);
            this.pnlSpan.Controls.Add(this.txtZeroOut);
            this.pnlSpan.Controls.Add(this.btnCapturePt1);
            this.pnlSpan.Controls.Add(this.lblPt2);
            this.pnlSpan.Controls.Add(this.txtSpanIn);
            this.pnlSpan.Controls.Add(this.txtSpanOut);
            this.pnlSpan.Controls.Add(this.btnCapturePt2);
            this.pnlSpan.Name = "pnlSpan";
            this.pnlSpan.Size = new System.Drawing.Size(300, 74);
            // 
            // lblInput
            // 
            this.lblInput.Location = new System.Drawing.Point(105, 4);
            this.lblInput.Name = "lblInput";
            this.lblInput.AutoSize = true;
            this.lblInput.Text = "Input";
            this.lblInput.Click += new System.EventHandler(this.Gen_Click);
            // 
            // lblDisplay
            // 
            this.lblDisplay.Location = new System.Drawing.Point(191, 4);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Text = "Display";
            this.lblDisplay.Click += new System.EventHandler(this.Gen_Click);
            // 
            // lblPt1
            // 
            this.lblPt1.Location = new System.Drawing.Point(3, 24);
            this.lblPt1.Name = "lblPt1";
            this.lblPt1.AutoSize = true;
            this.lblPt1.Text = "Point 1";
            this.lblPt1.Click += new System.EventHandler(this.Gen_Click);
            // 
            // txtZeroIn
            // 
            this.txtZeroIn.Location = new System.Drawing.Point(105, 21);
            this.txtZeroIn.Name = "txtZeroIn";
            this.txtZeroIn.Size = new System.Drawing.Size(80, 20);
            this.txtZeroIn.TextChanged += new System.EventHandler(this.Gen_ValueChanged);
            // 
            // txtZeroOut
            // 
            this.txtZeroOut.Location = new System.Drawing.Point(191, 21);
            this.txtZeroOut.Name = "txtZeroOut";
            this.txtZeroOut.Size = new System.Drawing.Size(80, 20);
            this.txtZeroOut.TextChanged += new System.EventHandler(this.Gen_ValueChanged);
            // 
            // btnCapturePt1
            // 
            this.btnCapturePt1.Location = new System.Drawing.Point(277, 20);
            this.btnCapturePt1.Name = "btnCapturePt1";
            this.btnCapturePt1.Size = new System.Drawing.Size(20, 23);
            this.btnCapturePt1.Text = "<";
            this.btnCapturePt1.UseVisualStyleBackColor = true;
            this.btnCapturePt1.Click += new System.EventHandler(this.btnCapturePt1_Click);
            // 
            // lblPt2
            // 
            this.lblPt2.Location = new System.Drawing.Point(3, 50);
            this.lblPt2.Name = "lblPt2";
            this.lblPt2.AutoSize = true;
            this.lblPt2.Text = "Point 2";
            this.lblPt2.Click += new System.EventHandler(this.Gen_Click);
            // 
            // txtSpanIn
            // 
            this.txtSpanIn.Location = new System.Drawing.Point(105, 47);
            this.txtSpanIn.Name = "txtSpanIn";
            this.txtSpanIn.Size = new System.Drawing.Size(80, 20);
            this.txtSpanIn.TextChanged += new System.EventHandler(this.Gen_ValueChanged);
            // 
            // txtSpanOut
            // 
            this.txtSpanOut.Location = new System.Drawing.Point(191, 47);
            this.txtSpanOut.Name = "txtSpanOut";
            this.txtSpanOut.Size = new System.Drawing.Size(80, 20);
            this.txtSpanOut.TextChanged += new System.EventHandler(this.Gen_ValueChanged);
            // 
            // btnCapturePt2
            // 
            this.btnCapturePt2.Location = new System.Drawing.Point(277, 46);
            this.btnCapturePt2.Name = "btnCapturePt2";
            this.btnCapturePt2.Size = new System.Drawing.Size(20, 23);
            this.btnCapturePt2.Text = "<";
            this.btnCapturePt2.UseVisualStyleBackColor = true;
            this.btnCapturePt2.Click += new System.EventHandler(this.btnCapturePt2_Click);
            // 
            // pnlOnePoint
            // 
            this.pnlOnePoint.Controls.Add(this.lblMeasured);
            this.pnlOnePoint.Controls.Add(this.txtRawVal_1pt);
            this.pnlOnePoint.Controls.Add(this.btnCaptureOnePt);
            this.pnlOnePoint.Controls.Add(this.lblCaptured);
            this.pnlOnePoint.Controls.Add(this.txtOnePtIn);
            this.pnlOnePoint.Controls.Add(this.lblTarget);
            this.pnlOnePoint.Controls.Add(this.txtOnePtOut);
            this.pnlOnePoint.Name = "pnlOnePoint";
            this.pnlOnePoint.Size = new System.Drawing.Size(300, 78);
            // 
            // lblMeasured
            // 
            this.lblMeasured.Location = new System.Drawing.Point(3, 6);
            this.lblMeasured.Name = "lblMeasured";
            this.lblMeasured.AutoSize = true;
            this.lblMeasured.Text = "Live raw value";
            this.lblMeasured.Click += new System.EventHandler(this.Gen_Click);
            // 
            // txtRawVal_1pt
            // 
            this.txtRawVal_1pt.Location = new System.Drawing.Point(105, 3);
            this.txtRawVal_1pt.Name = "txtRawVal_1pt";
            this.txtRawVal_1pt.Size = new System.Drawing.Size(80, 20);
            this.txtRawVal_1pt.ReadOnly = true;
            this.txtRawVal_1pt.TabStop = false;
            // 
            // btnCaptureOnePt
            // 
            this.btnCaptureOnePt.Location = new System.Drawing.Point(191, 2);
            this.btnCaptureOnePt.Name = "btnCaptureOnePt";
            this.btnCaptureOnePt.Size = new System.Drawing.Size(80, 23);
            this.btnCaptureOnePt.Text = "Capture";
            this.btnCaptureOnePt.UseVisualStyleBackColor = true;
            this.btnCaptureOnePt.Click += new System.EventHandler(this.btnCaptureOnePt_Click);
            // 
            // lblCaptured
            // 
            this.lblCaptured.Location = new System.Drawing.Point(3, 32);
            this.lblCaptured.Name = "lblCaptured";
            this.lblCaptured.AutoSize = true;
            this.lblCaptured.Text = "Captured value";
            this.lblCaptured.Click += new System.EventHandler(this.Gen_Click);
            // 
            // txtOnePtIn
            // 
            this.txtOnePtIn.Location = new System.Drawing.Point(105, 29);
            this.txtOnePtIn.Name = "txtOnePtIn";
            this.txtOnePtIn.Size = new System.Drawing.Size(80, 20);
            this.txtOnePtIn.TextChanged += new System.EventHandler(this.Gen_ValueChanged);
            // 
            // lblTarget
            // 
            this.lblTarget.Location = new System.Drawing.Point(3, 58);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.AutoSize = true;
            this.lblTarget.Text = "Should read";
            this.lblTarget.Click += new System.EventHandler(this.Gen_Click);
            // 
            // txtOnePtOut
            // 
            this.txtOnePtOut.Location = new System.Drawing.Point(105, 55);
            this.txtOnePtOut.Name = "txtOnePtOut";
            this.txtOnePtOut.Size = new System.Drawing.Size(80, 20);
            this.txtOnePtOut.TextChanged += new System.EventHandler(this.Gen_ValueChanged);
            // 
            // pnlFlow
            // 
            this.pnlFlow.Controls.Add(this.lblKFactor);
            this.pnlFlow.Controls.Add(this.txtKFactor);
            this.pnlFlow.Controls.Add(this.lblFlowUnits);
            this.pnlFlow.Controls.Add(this.cmbFlowUnits);
            this.pnlFlow.Name = "pnlFlow";
            this.pnlFlow.Size = new System.Drawing.Size(300, 52);
            // 
            // lblKFactor
            // 
            this.lblKFactor.Location = new System.Drawing.Point(3, 6);
            this.lblKFactor.Name = "lblKFactor";
            this.lblKFactor.AutoSize = true;
            this.lblKFactor.Text = "K-factor";
            this.lblKFactor.Click += new System.EventHandler(this.Gen_Click);
            // 
            // txtKFactor
            // 
            this.txtKFactor.Location = new System.Drawing.Point(105, 3);
            this.txtKFactor.Name = "txtKFactor";
            this.txtKFactor.Size = new System.Drawing.Size(80, 20);
            this.txtKFactor.TextChanged += new System.EventHandler(this.Gen_ValueChanged);
            // 
            // lblFlowUnits
            // 
            this.lblFlowUnits.Location = new System.Drawing.Point(3, 32);
            this.lblFlowUnits.Name = "lblFlowUnits";
            this.lblFlowUnits.AutoSize = true;
            this.lblFlowUnits.Text = "Output units";
            this.lblFlowUnits.Click += new System.EventHandler(this.Gen_Click);
            // 
            // cmbFlowUnits
            // 
            this.cmbFlowUnits.Location = new System.Drawing.Point(105, 29);
            this.cmbFlowUnits.Name = "cmbFlowUnits";
            this.cmbFlowUnits.Size = new System.Drawing.Size(120, 21);
            this.cmbFlowUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowUnits.FormattingEnabled = true;
            this.cmbFlowUnits.Items.AddRange(new object[] { "Per Second", "Per Minute", "Per Hour" });
            this.cmbFlowUnits.SelectedIndexChanged += new System.EventHandler(this.Gen_ValueChanged);
            // 
            // pnlDone
            // 
            this.pnlDone.Controls.Add(this.btnDone);
            this.pnlDone.Name = "pnlDone";
            this.pnlDone.Size = new System.Drawing.Size(300, 30);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(222, 3);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 23);
            this.btnDone.Text = "Done";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            this.pnlFactory.Click += new System.EventHandler(this.Gen_Click);
            this.pnlRawVal.Click += new System.EventHandler(this.Gen_Click);
            this.pnlSpan.Click += new System.EventHandler(this.Gen_Click);
            this.pnlOnePoint.Click += new System.EventHandler(this.Gen_Click);
            this.pnlFlow.Click += new System.EventHandler(this.Gen_Click);
            this.pnlDone.Click += new System.EventHandler(this.Gen_Click);
            // 
            // ScalingOffsetUC
            // 
            this.Controls.Add(this.pnlFactory);
            this.Controls.Add(this.pnlRawVal);
            this.Controls.Add(this.pnlSpan);
            this.Controls.Add(this.pnlOnePoint);
            this.Controls.Add(this.pnlFlow);
            this.Controls.Add(this.pnlDone);
            this.Name = "ScalingOffsetUC";
            this.Size = new System.Drawing.Size(300, 208);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFactory.ResumeLayout(false);
            this.pnlFactory.PerformLayout();
            this.pnlRawVal.ResumeLayout(false);
            this.pnlRawVal.PerformLayout();
            this.pnlSpan.ResumeLayout(false);
            this.pnlSpan.PerformLayout();
            this.pnlOnePoint.ResumeLayout(false);
            this.pnlOnePoint.PerformLayout();
            this.pnlFlow.ResumeLayout(false);
            this.pnlFlow.PerformLayout();
            this.pnlDone.ResumeLayout(false);
            this.pnlDone.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlFactory;
        private System.Windows.Forms.Label lblFactory;
        private System.Windows.Forms.Panel pnlRawVal;
        private System.Windows.Forms.Label lblRawVal;
        public System.Windows.Forms.TextBox txtRawVal;
        private System.Windows.Forms.Panel pnlSpan;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.Label lblPt1;
        private System.Windows.Forms.TextBox txtZeroIn;
        private System.Windows.Forms.TextBox txtZeroOut;
        private System.Windows.Forms.Button btnCapturePt1;
        private System.Windows.Forms.Label lblPt2;
        private System.Windows.Forms.TextBox txtSpanIn;
        private System.Windows.Forms.TextBox txtSpanOut;
        private System.Windows.Forms.Button btnCapturePt2;
        private System.Windows.Forms.Panel pnlOnePoint;
        private System.Windows.Forms.Label lblMeasured;
        public System.Windows.Forms.TextBox txtRawVal_1pt;
        private System.Windows.Forms.Button btnCaptureOnePt;
        private System.Windows.Forms.Label lblCaptured;
        private System.Windows.Forms.TextBox txtOnePtIn;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.TextBox txtOnePtOut;
        private System.Windows.Forms.Panel pnlFlow;
        private System.Windows.Forms.Label lblKFactor;
        private System.Windows.Forms.TextBox txtKFactor;
        private System.Windows.Forms.Label lblFlowUnits;
        private System.Windows.Forms.ComboBox cmbFlowUnits;
        private System.Windows.Forms.Panel pnlDone;
        private System.Windows.Forms.Button btnDone;
    }
}
