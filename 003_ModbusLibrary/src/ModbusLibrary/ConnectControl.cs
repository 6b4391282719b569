/*
 * Shows a one-line strip where the user picks a serial port (RTU) or types a host with an optional
 * port (TCP), and turns a button click into a ConnectRequested or DisconnectRequested event for
 * the host code to act on. The control never opens a connection itself; the handler is expected to
 * report the outcome by setting Connected, which flips the button text and locks the port list.
 * updateIpAddr holds the shared hostname, port and button-enabled state. It is re-run from the
 * constructor, the RTU check box, every address edit and the Connected setter, so those values
 * always match the current inputs.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace ModbusLibrary
{
    public partial class ConnectControl : UserControl
    {
        #region Fields
        public event EventHandler ConnectRequested, DisconnectRequested;
        private bool connected = false;
        #endregion

        #region Properties
        /// <summary>
        /// Empty when nothing is selected, for example when the machine has no serial ports.
        /// </summary>
        public string COMPort { get => comPortBox.SelectedItem != null ? comPortBox.SelectedItem.ToString() : ""; }
        public bool isRTU { get => rtuCheckBox.Checked; }
        public bool isTCP { get => !rtuCheckBox.Checked; }
        public string Hostname { get => hostname; }
        public int Port { get => port; }
        public bool Connected
        {
            get => connected;
            set
            {
                comPortBox.Enabled = !value;
                connectButton.Text = value ? "Disconnect" : "Connect";
                connected = value;
                // Re-evaluated so that, in TCP mode with an unparsable address, the button stays
                // usable for Disconnect while connected and is disabled once disconnected.
                updateIpAddr();
            }
        }

        private string hostname = "";
        private int port = 0;
        /// <summary>
        /// Kept in step with slaveIdBox by its ValueChanged handler; 1 matches the box's initial
        /// value.
        /// </summary>
        public int SlaveId { get; private set; } = 1;
        private bool showSlaveId = false;
        public bool ShowSlaveIDSelection
        {
            get => showSlaveId;
            set
            {
                showSlaveId = value;
                slaveIdLabel.Visible = value;
                slaveIdBox.Visible = value;
            }
        }
        #endregion
        public ConnectControl()
        {
            InitializeComponent();

            refreshPortsList();

            // Preselects the first port so COMPort is non-empty and a connect is allowed without
            // opening the list.
            if(this.comPortBox.Items.Count > 0)
            {
                this.comPortBox.SelectedIndex = 0;
            }

            updateIpAddr();
        }

        private void refreshPortsList()
        {
            this.comPortBox.Items.Clear();
            // Runs on every drop-down so ports added later appear; clearing also drops the current
            // selection.
            this.comPortBox.Items.AddRange(SerialPort.GetPortNames());
        }

        private void comboBox1_DropDown(object sender, EventArgs e)
        {
            refreshPortsList();
        }

        private void connectButton_Click(object sender, EventArgs e)
        {
            if(Connected)
            {
                DisconnectRequested?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                // In RTU mode a port must be chosen. In TCP mode the button is only enabled for a
                // parsable address, so no further check is made here.
                if (ConnectRequested != null && (COMPort != "" || isTCP))
                {
                    ConnectRequested(this, EventArgs.Empty);
                }
            }
        }

        private void rtuCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            rtuLabel.Visible = rtuCheckBox.Checked;
            comPortBox.Visible = rtuCheckBox.Checked;
            tcpLabel.Visible = !rtuCheckBox.Checked;
            ipAddr.Visible = !rtuCheckBox.Checked;

            updateIpAddr();
        }

        private void updateIpAddr()
        {
            if (isTCP)
            {
                if (ipAddr.Text.Length > 0)
                {
                    if (ipAddr.Text.Contains(":"))
                    {
                        string[] addrParts = ipAddr.Text.Split(':');
                        if (addrParts.Length == 2)
                        {
                            hostname = addrParts[0];
                            if (int.TryParse(addrParts[1], out port))
                            {
                                connectButton.Enabled = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        hostname = ipAddr.Text;
                        port = 502;
                        connectButton.Enabled = true;
                        return;
                    }
                }

                connectButton.Enabled = connected;
            }
            else
            {
                // RTU mode clears the TCP target so Hostname and Port do not carry over stale
                // values.
                port = 0;
                hostname = "";
                connectButton.Enabled = true;
            }
        }

        private void ipAddr_TextChanged(object sender, EventArgs e)
        {
            updateIpAddr();
        }

        private void slaveIdBox_ValueChanged(object sender, EventArgs e)
        {
            // The box allows whole values from 0 to 255, so the cast never truncates.
            SlaveId = (int)slaveIdBox.Value;
        }
    }
}
