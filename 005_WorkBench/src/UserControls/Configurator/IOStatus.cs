/*
 * Shows the live state of the local and remote digital inputs and relays of a remote I/O link.
 * MainUC calls UpdateStatus with Solnonix.device.remIOData on every poll of the REMOTEIO tab: the
 * onboard inputs A–D and relays A–B, then the 16 inputs and 16 relays of the RIO expansion, each
 * drawn green when on and grey when off.
 */
using System.Drawing;
using System.Windows.Forms;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator
{
    public partial class IOStatus : BaseTabClassUC
    {
        private static readonly Color clrOn = Color.LimeGreen;
        private static readonly Color clrOff = Color.Gainsboro;

        private Label[] arrLocalDI_16, arrLocalRelay_16, arrLocalDI_RIO, arrLocalRelay_RIO;
        private Label[] arrRemoteDI_16, arrRemoteRelay_16, arrRemoteDI_RIO, arrRemoteRelay_RIO;

        public IOStatus()
        {
            InitializeComponent();

            loadingText = "Remote I/O Status";

            int y = 30;
            arrLocalDI_16 = AddIndicatorRow(pnlLocal, "Digital inputs", 4, true, ref y);
            arrLocalRelay_16 = AddIndicatorRow(pnlLocal, "Relays", 2, true, ref y);
            arrLocalDI_RIO = AddIndicatorRow(pnlLocal, "RIO inputs", 16, false, ref y);
            arrLocalRelay_RIO = AddIndicatorRow(pnlLocal, "RIO relays", 16, false, ref y);

            y = 30;
            arrRemoteDI_16 = AddIndicatorRow(pnlRemote, "Digital inputs", 4, true, ref y);
            arrRemoteRelay_16 = AddIndicatorRow(pnlRemote, "Relays", 2, true, ref y);
            arrRemoteDI_RIO = AddIndicatorRow(pnlRemote, "RIO inputs", 16, false, ref y);
            arrRemoteRelay_RIO = AddIndicatorRow(pnlRemote, "RIO relays", 16, false, ref y);
        }

        /// <summary>
        /// Adds a caption and one indicator per channel, named A, B, … for onboard channels and 1, 2, …
        /// for expansion channels.
        /// </summary>
        private Label[] AddIndicatorRow(Panel parent, string caption, int count, bool letters, ref int y)
        {
            Label lblCaption = new Label();
            lblCaption.AutoSize = true;
            lblCaption.Text = caption;
            lblCaption.Location = new Point(10, y + 4);
            parent.Controls.Add(lblCaption);

            Label[] arr = new Label[count];
            for (int i = 0; i < count; i++)
            {
                Label lbl = new Label();
                lbl.Size = new Size(22, 20);
                lbl.Location = new Point(100 + (i % 8) * 25, y + (i / 8) * 23);
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.BorderStyle = BorderStyle.FixedSingle;
                lbl.BackColor = clrOff;
                lbl.Text = letters ? ((char)('A' + i)).ToString() : (i + 1).ToString();
                parent.Controls.Add(lbl);
                arr[i] = lbl;
            }
            y += ((count + 7) / 8) * 23 + 8;
            return arr;
        }

        public void UpdateStatus(RemIOData remIOData)
        {
            if (remIOData == null) return;

            ShowStates(arrLocalDI_16, remIOData.arrbool_LocalDI_16);
            ShowStates(arrLocalRelay_16, remIOData.arrbool_LocalRelay_16);
            ShowStates(arrLocalDI_RIO, remIOData.arrbool_LocalDI_RIO);
            ShowStates(arrLocalRelay_RIO, remIOData.arrbool_LocalRelay_RIO);
            ShowStates(arrRemoteDI_16, remIOData.arrbool_RemoteDI_16);
            ShowStates(arrRemoteRelay_16, remIOData.arrbool_RemoteRelay_16);
            ShowStates(arrRemoteDI_RIO, remIOData.arrbool_RemoteDI_RIO);
            ShowStates(arrRemoteRelay_RIO, remIOData.arrbool_RemoteRelay_RIO);
        }

        private static void ShowStates(Label[] indicators, bool[] states)
        {
            for (int i = 0; i < indicators.Length && i < states.Length; i++)
            {
                indicators[i].BackColor = states[i] ? clrOn : clrOff;
            }
        }

        public override void CustomizeHTML()
        {
        }
    }
}
