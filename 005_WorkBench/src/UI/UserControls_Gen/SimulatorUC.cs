/*
 * Shows one selectable tile for each supported device type that can be simulated and raises
 * SimulateClicked with the chosen type. The constructor creates the tiles and places them in a
 * grid of three per row below the title underline. It then puts the Simulate button 30 pixels
 * under the last tile and sets the control's height to end 20 pixels below that button. Selection
 * is kept in selectedDevice, and SelectDevice highlights only the matching tile.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using WorkBench.DataClasses;
using Define;
using ProductInfo = Define.ProductInfo;
using WorkBench.UI;
using WorkBench.UI.Configurator;
using WorkBench.UI.ColorTheme;
using System.Linq;
using Define.Utilities;
using WorkBench;

namespace WorkBench.UI.UserControls_Gen {
    public partial class SimulatorUC : BaseTabClassUC {

        #region EVENTS AND DELEGATES

        public event EventHandler<Define.Utilities.EventArgs<ProductInfo.DeviceType>> SimulateClicked;

        #endregion

        private List<Simulator_DeviceContainer> deviceContainers = new List<Simulator_DeviceContainer>();
        private ProductInfo.DeviceType selectedDevice;

        #region INIT

        public SimulatorUC() {
            InitializeComponent();

            Logging.LogToFile("     Initialized Components - SimulatorUC");

            tabImage = "tab_Simulator.png";

            // The width is fixed at 476 before the underline is sized, so the underline becomes
            // 436 pixels wide with 20-pixel margins.
            this.Size = new Size(476, this.Height);

            int itemsPerRow = 3;

            // Anchoring is cleared while the underline is moved and resized, then restored
            // afterwards, so later width changes keep the new margins.
            pnlTitleUnderline.Anchor = AnchorStyles.None;
            pnlTitleUnderline.Location = new Point(20, pnlTitleUnderline.Location.Y);
            pnlTitleUnderline.Size = new Size(this.Width - 40, 1);
            pnlTitleUnderline.BackColor = ConfigColors.clrUnderlines;
            pnlTitleUnderline.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);

            foreach (ProductInfo.SupportedDevice d in Solnonix.productInfo.supportedDevices) {
                if (!d.canSimulate) continue;

                Simulator_DeviceContainer sim = new Simulator_DeviceContainer(d.type);
                deviceContainers.Add(sim);
                sim.Parent = this;
                sim.DeviceSelected += new EventHandler(DeviceSelected);
            }

            Point nextControlLoc = new Point(20, pnlTitleUnderline.Location.Y + pnlTitleUnderline.Height + 20);

            // Tiles start 20 pixels below the underline; the two spacing arguments are 20 and 15.
            UIHelper.PositionTileUCsAsGrid(nextControlLoc, itemsPerRow, 20, 15, deviceContainers.ToArray());

            // With no simulatable devices, the Simulate button and the control height keep their
            // designer values.
            if (deviceContainers.Count > 0) {
                Simulator_DeviceContainer last = deviceContainers[deviceContainers.Count - 1];
                pnlSimulate.Location = new Point(20, last.Location.Y + last.Height + 30);

                this.Size = new Size(this.Width, pnlSimulate.Location.Y + pnlSimulate.Height + 20);
            }

            // R350 is selected by default; if no tile has that type, no tile is highlighted, but
            // selectedDevice still holds R350.
            SelectDevice(ProductInfo.DeviceType.R350);

            Logging.LogToFile("     Constructor complete - SimulatorUC");
        }

        #endregion

        #region CLICKED

        private void DeviceSelected(object sender, EventArgs e) {
            Simulator_DeviceContainer d = (Simulator_DeviceContainer)sender;

            // Clicks on the R3_50_DEPRECATED_3P_3C tile are ignored, so that type can never become
            // the selection.
            if (d.deviceType == ProductInfo.DeviceType.R3_50_DEPRECATED_3P_3C) return;

            SelectDevice(d.deviceType);
        }

        /// <summary>
        /// Every tile is toggled, and only the one whose type matches is turned on, so at most one
        /// tile is highlighted.
        /// </summary>
        private void SelectDevice( ProductInfo.DeviceType deviceType ) {
            selectedDevice = deviceType;

            foreach (Simulator_DeviceContainer d in deviceContainers) {
                d.ToggleState(d.deviceType == selectedDevice);
            }
        }

        /// <summary>
        /// Sends the current selection, which is R350 until the user picks another tile.
        /// </summary>
        private void pnlSimulate_Click(object sender, EventArgs e) {
            if (SimulateClicked != null) SimulateClicked(this, new Define.Utilities.EventArgs<ProductInfo.DeviceType>(selectedDevice));
        }

        #endregion
    }
}
