/*
 * The programming-port panel of the Connect tab. It only offers the list of CP210x USB ports;
 * Connect_WorkBenchUC fills cmbCOM and reads the chosen port from it, and the programming port
 * always talks to station 1 with a 500 ms timeout.
 */
using WorkBench.UI.Configurator;

namespace WorkBench.UI.Connection {
    public partial class Connect_Prog : ContentUC {

        public Connect_Prog() {
            InitializeComponent();
        }
    }
}
