/*
 * Shows a label next to a two-image on/off switch. A click on either the label or the switch flips
 * the state, swaps the image and raises SwitchToggled. Calling SetSwitchState from code changes
 * the state and image without raising the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Define;
using WorkBench.UI.ColorTheme;
using Define.Utilities;

namespace WorkBench.UI.UserControls_Gen {
    public partial class LabelAndSwitch : UserControl {
        #region EVENTS AND DELEGATES

        public event EventHandler SwitchToggled;

        #endregion

        #region VARIABLES

        public bool switchState = false;

        #endregion

        #region INIT

        public LabelAndSwitch( string stLabel, bool initialState ) {
            InitializeComponent();

            label1.Text = stLabel;
            SetSwitchState(initialState);
        }

        #endregion

        #region SWITCH
        private void ToggleSwitch() {
            SetSwitchState(!switchState);
        }

        /// <summary>
        /// Builds the image path "switch_On.png" or "switch_Off.png" under the shared image folder
        /// and hands it to the helper that assigns it to the switch panel.
        /// </summary>
        public void SetSwitchState( bool state ) {
            switchState = state;
            String img = Solnonix.filePath_Gen + "switch_";
            img += state ? "On" : "Off";
            img += ".png";
            UIHelper.AssignBGImageIfDifferent(pnlSwitch, img, true);
        }

        /// <summary>
        /// Moves the switch and sets the control's width to the switch's right edge plus 2: x 81
        /// with a 50-pixel switch gives 133.
        /// </summary>
        public void SetSwitchXPos(int xPos) {
            pnlSwitch.Location = new Point(xPos, pnlSwitch.Location.Y);
            this.Size = new Size(pnlSwitch.Location.X + pnlSwitch.Width + 2, this.Height);
        }

        private void label1_Click(object sender, EventArgs e) {
            Clicked();
        }

        private void pnlSwitch_Click(object sender, EventArgs e) {
            Clicked();
        }

        /// <summary>
        /// The state is flipped before the event fires, so handlers read the new switchState.
        /// </summary>
        private void Clicked() {
            ToggleSwitch();
            if (SwitchToggled != null) SwitchToggled(this, EventArgs.Empty);
        }

        #endregion
    }
}
