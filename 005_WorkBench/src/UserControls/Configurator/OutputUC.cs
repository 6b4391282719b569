/*
 * Edits one output channel as two input values, the ones that give 4 mA and 20 mA output, and
 * stores them on the device as a scalar and an offset. LoadChannel reads every input's decimal
 * places once over Modbus through a bridge and reads the channel's data if it hasn't been read
 * yet. It then converts the scalar and offset into the two fields. SaveUI does the reverse
 * conversion and writes into Solnonix.deviceAlt, copying the entry from Solnonix.device first if it is
 * absent. When currentUIaltered is set, LoadChannel calls SaveUI before it switches channel.
 */
#region Imports

using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace WorkBench.UserControls.Configurator
{
    public class OutputUC : BaseChannelClassUC
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numInputZero;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numInputFull;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private  System.ComponentModel.IContainer components = null; // required

        /// <summary>
        /// Once true, LoadChannel skips the sixteen Modbus reads and reuses fieldDP for every
        /// channel.
        /// </summary>
        public bool fieldDPHaveBeenRead = false;
        /// <summary>
        /// Decimal places for inputs 1 to 16, indexed by input number minus one.
        /// </summary>
        private int[] fieldDP = new int[16];

        #region Constructors
        public OutputUC()
        {
            InitializeComponent();
        }
        #endregion

        #region Load

        public bool ReloadChannel()
        {
            return LoadChannel(selChannel);
        }

        public override bool LoadUI(ref string err)
		{
            loadSuccess = LoadChannel(selChannel);
            CustomiseDepOnURL();
            return loadSuccess;
        }

        public bool LoadChannel(string channel)
        {
            string s = "";
            MainUC oMainUC = (MainUC)Parent.Parent;
            DataClasses.Device d = Solnonix.device;
            DataClasses.Device dAlt = Solnonix.deviceAlt;

            //If want other IM5 device Inputs then overwrite UI to deviceAlt
            if (currentUIaltered)
            {
                // Runs before selChannel changes, so the pending edits are saved against the
                // channel they were made on.
                SaveUI(ref s);
            }
            selChannel = channel;

            // load from device
            int indx = d.GetIMdataIndexUsingChanNum(selChannel);
            // -1 means the channel is not in the device's list; the fields are left as they were.
            if (indx == -1) return false;

            DataClasses.IMDataClass chData = d.listIMdata[indx];

            if (!fieldDPHaveBeenRead)
            {
                bool was485 = Solnonix.device.remIOData.linkType == DataClasses.RemIO_LinkType.RS485;
                if (!Solnonix.device.SetBridge(was485)) return false;
                for (int chan = 0; chan < 16; chan++)
                {
                    // Read decimal point for the field sensor
                    int Chan_ = (chan + 1);
                    // Input 1 (chan 0) reads register 8320, and input 16 (chan 15) reads 8335.
                    int Reg_ = (Chan_) + 8319;   //for Input 1, RR address = 8320, etc
                    ushort[] iPacket = null;
                    if (!Define.ModbusMaster.TcpRtuWrap.ReadRegisterBlock(ref iPacket, Reg_, 1))
                    {
                        Solnonix.device.UndoBridge(was485);
                        return false;
                    }
                    // Only the low byte of the register is kept as the decimal-place count.
                    fieldDP[chan] = (int)(iPacket[0] & 0x00FF);
                }
                if (!Solnonix.device.UndoBridge(was485)) return false;
                fieldDPHaveBeenRead = true;
            }

            if (!chData.hasBeenRead)
            {
                if (!chData.ReadInputModule()) return false;
            }
            // Expects the selected channel number to be 1 to 16, so that it picks an entry of
            // fieldDP.
            Load_InZeroInFull_FromScalarOffset(fieldDP[GetSelectedChannelAsInt() - 1], chData.scalar, chData.offset);

            return true;
        }
        #endregion

        #region Save

        public override bool SaveUI(ref string err)
        {
            MainUC oMainUC = (MainUC)Parent.Parent;
            //This allows other IM5 device Inputs to be set
            int iIndex = GetAltIndex_AddIfItDoesntExist(selChannel);  
            DataClasses.IMDataClass chData = Solnonix.deviceAlt.listIMdata[iIndex];

            // Get UI
            decimal deScalar = 0, deOffset = 0;
            try
            {
                GetScalingOffset(ref deScalar, ref deOffset);
            }
            catch (DivideByZeroException)
            {
                err = "The 4 mA and 20 mA input values must be different.";
                return false;
            }
            chData.scalar = (float)deScalar;
            // The cast truncates any fraction, though GetScalingOffset already rounds the offset
            // up.
            chData.offset = (int)deOffset;
            return true;
        }
        #endregion

        #region Private Functions

        // Adds an IMdata item into the .deviceAlt's list if it doesn't yet exist. This will then be populated from the UI in saveUI()
        private int GetAltIndex_AddIfItDoesntExist(string channel)
        {
            MainUC oMainUC = (MainUC)Parent.Parent;   

            int iIndexAlt = Solnonix.deviceAlt.GetIMdataIndexUsingChanNum(channel);
            if (iIndexAlt == -1)   // doesn't exist
            {
                DataClasses.IMDataClass chDataFromDevice = Solnonix.device.listIMdata[Solnonix.device.GetIMdataIndexUsingChanNum(channel)];
                // The new entry copies the device's entry but is constructed with deviceAlt as its
                // device.
                Solnonix.deviceAlt.listIMdata.Add(new DataClasses.IMDataClass(chDataFromDevice, Solnonix.deviceAlt));
                iIndexAlt = Solnonix.deviceAlt.listIMdata.Count - 1;
            }
            return iIndexAlt;
        }
        #endregion

        // converts the UI fields for inZero and inFull into a generic  "int/float and scalar/offset" format
        public void GetScalingOffset(ref decimal scale, ref decimal offset)
		{
            // get (raw) inZero, inFull
            int inZero = (int)(numInputZero.Value * (decimal)Math.Pow(10, (int)numInputZero.DecimalPlaces));
            // Raw integer is the shown value times 10^DecimalPlaces, for example 12.5 with 1 place
            // gives 125.
            int inFull = (int)(numInputFull.Value * (decimal)Math.Pow(10, (int)numInputFull.DecimalPlaces));

            // compute scalar/offset
            int outZero = 4000;  // in CODES!
            int outFull = 20000;
            // Output spans 4000 to 20000 codes; with inZero 0 and inFull 1000, scale = 16000/1000
            // = 16. Equal inputs make the decimal division throw DivideByZeroException.
            scale = ((decimal)(outFull - outZero) / (decimal)(inFull - inZero));
            // Continuing the example, offset = ceil(20000 - 1000*16) = 4000, and 0*16 + 4000 gives
            // back the 4000 zero code.
            offset = Math.Ceiling((decimal)outFull - (decimal)inFull * scale);
        }

        // calculates the inZero and inFull fields from an existing .scalar/.offset format
        public void Load_InZeroInFull_FromScalarOffset(int dp, float scalar, int offset)
        {
            // calculate (raw) inZero, inFull
            decimal inFull = ((decimal)offset - 20000) * (decimal)-1 / (decimal)scalar;
            // inZero = inFull - 16000/scalar, so the example gives 1000 - 1000 = 0.
            decimal inZero = (((decimal)16000/(decimal)scalar) - inFull) * (decimal)-1;

            // set UI
            numInputZero.DecimalPlaces = dp;
            // DecimalPlaces is set before Value so the raw number divides by the matching power of
            // ten; with 1 place, 1000 shows as 100.0.
            numInputFull.DecimalPlaces = dp;
            // Setting Value raises the ValueChanged handlers, and a value outside Minimum and
            // Maximum throws ArgumentOutOfRangeException.
            numInputZero.Value = inZero / (decimal)Math.Pow(10, dp);
            numInputFull.Value = inFull / (decimal)Math.Pow(10, dp);
        }

        /// <summary>
        /// Has no body, so the call at the end of LoadUI does nothing.
        /// </summary>
        public void CustomiseDepOnURL()
        {
        }

        #region event handlers
        /// <summary>
        /// Both key presses and value changes report through the base ValueChanged, so typing flags
        /// a change before the value is committed.
        /// </summary>
        private void numInputZero_KeyDown(object sender, KeyEventArgs e) { ValueChanged(); }
        private void numInputZero_ValueChanged(object sender, EventArgs e) { ValueChanged(); }

        private void numInputFull_KeyDown(object sender, KeyEventArgs e) { ValueChanged(); }
        private void numInputFull_ValueChanged(object sender, EventArgs e) { ValueChanged();}
        #endregion

        #region AutoGenerated
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.label4 = new System.Windows.Forms.Label();
            this.numInputFull = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numInputZero = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numInputFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInputZero)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(203, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "=  20 mA Output";
            // 
            // numInputFull
            // 
            this.numInputFull.Location = new System.Drawing.Point(117, 63);
            this.numInputFull.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numInputFull.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
            this.numInputFull.Name = "numInputFull";
            this.numInputFull.Size = new System.Drawing.Size(80, 20);
            this.numInputFull.TabIndex = 6;
            this.numInputFull.ValueChanged += new System.EventHandler(this.numInputFull_ValueChanged);
            this.numInputFull.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numInputFull_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(68, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Input of";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(203, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "=  4 mA Output";
            // 
            // numInputZero
            // 
            this.numInputZero.Location = new System.Drawing.Point(117, 27);
            this.numInputZero.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numInputZero.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
            this.numInputZero.Name = "numInputZero";
            this.numInputZero.Size = new System.Drawing.Size(80, 20);
            this.numInputZero.TabIndex = 1;
            this.numInputZero.ValueChanged += new System.EventHandler(this.numInputZero_ValueChanged);
            this.numInputZero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numInputZero_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Input of";
            // 
            // OutputUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numInputFull);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numInputZero);
            this.Controls.Add(this.label1);
            this.Name = "OutputUC";
            this.Size = new System.Drawing.Size(554, 201);
            ((System.ComponentModel.ISupportInitialize)(this.numInputFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInputZero)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
    }
}
