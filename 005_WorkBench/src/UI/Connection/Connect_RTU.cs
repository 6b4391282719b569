/*
 * The serial RTU panel of the Connect tab: any serial port and the station ID of the device.
 * Connect_WorkBenchUC fills cmbCOM, restores numStationId from the saved settings and reads both
 * back when connecting or saving.
 */
using WorkBench.UI.Configurator;

namespace WorkBench.UI.Connection {
    public partial class Connect_RTU : ContentUC {

        public Connect_RTU() {
            InitializeComponent();
        }
    }
}
