/*
 * One selectable tile of the Simulator tab: a radio image and the product name of a device type.
 * A click anywhere on the tile raises DeviceSelected; SimulatorUC then calls ToggleState on every
 * tile so that only the selected one is shown on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Define;
using ProductInfo = Define.ProductInfo;

namespace WorkBench.UI.UserControls_Gen {
    public partial class Simulator_DeviceContainer : UserControl {

        private static String radioOn = Solnonix.filePath_WorkBench + "radio_On.png";
        private static String radioOff = Solnonix.filePath_WorkBench + "radio_Off.png";

        public ProductInfo.DeviceType deviceType;

        public event EventHandler DeviceSelected;

        public Simulator_DeviceContainer(ProductInfo.DeviceType deviceType) {
            InitializeComponent();

            this.deviceType = deviceType;
            lblName.Text = Solnonix.productInfo.GetNameFromType(deviceType);

            pnlRadio.Click += new EventHandler(Tile_Click);
            lblName.Click += new EventHandler(Tile_Click);
        }

        private void Tile_Click(object sender, EventArgs e) {
            if (DeviceSelected != null) DeviceSelected(this, EventArgs.Empty);
        }

        public void ToggleState(bool selected) {
            pnlRadio.BackgroundImage = Image.FromFile(selected ? radioOn : radioOff);
            this.BackColor = selected ? Color.FromArgb(235, 235, 235) : Color.White;
        }
    }
}
