/*
 * The Remote I/O link wizard shown by RemoteIO_Setup in a FormContainer, with polling paused.
 * An RS485 link (LoadWired) sets the field device's station ID on the link port; a Cloud/LAN or
 * wireless LAN link (LoadLAN) sets port 1's adapter addresses through CloudLANSettings. "Next"
 * writes the settings to the device at once and then checks that the control device still
 * answers; badControlReconnection tells RemoteIO_Setup when it does not.
 */
using System;
using System.Windows.Forms;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator.RemoteIO.ConfigureLink
{
	public partial class ConfigureLinkUC : UserControl
	{
		private RemIO_LinkType _linkType = RemIO_LinkType.RS485;
		public RemIO_LinkType linkType
		{
			get { return _linkType; }
			set { _linkType = value; }
		}

		public bool badControlReconnection = false;

		private Device wiredDevice;

		public ConfigureLinkUC()
		{
			InitializeComponent();
			CloudLANSettings.NextClicked += CloudLANSettings_NextClicked;
			CloudLANSettings.CancelClicked += CloudLANSettings_CancelClicked;
		}

		public void SetupTitleImages()
		{
			switch (linkType)
			{
				case RemIO_LinkType.RS485: lblTitle.Text = "RS485 Link Setup"; break;
				case RemIO_LinkType.CLOUD_LAN: lblTitle.Text = "Cloud/LAN Link Setup"; break;
				case RemIO_LinkType.WIRELESS_LAN: lblTitle.Text = "Wireless LAN Link Setup"; break;
				default: lblTitle.Text = "Link Setup"; break;
			}
		}

		public void LoadWired(Device device)
		{
			wiredDevice = device;
			badControlReconnection = false;

			lblLinkPortValue.Text = device.remIOData.serialPort.value == 0 ? "-" : "Port " + device.remIOData.serialPort.value;
			numRemoteStationID.Value = Math.Max(numRemoteStationID.Minimum, Math.Min(numRemoteStationID.Maximum, device.remIOData.remoteStationID.value));

			pnlWired.Visible = true;
			cloudLANSettings.Visible = false;
		}

		public void LoadLAN()
		{
			badControlReconnection = false;

			Port port1 = Solnonix.deviceAlt.GetPortUsingNum(1);
			if (port1 != null)
			{
				if (port1.xportData == null)
				{
					port1.xportData = new XPortDataClass();
					if (!Solnonix.isSimMode) port1.xportData.ReadPort1IPSettings();
				}
				cloudLANSettings.LoadUIFromDataClass(port1.xportData);
			}

			pnlWired.Visible = false;
			cloudLANSettings.Visible = true;
		}

		private void btnWiredNext_Click(object sender, EventArgs e)
		{
			Device device = wiredDevice ?? Solnonix.device;
			RemIOData altered = Solnonix.deviceAlt.remIOData;
			altered.remoteStationID.value = (byte)numRemoteStationID.Value;

			bool success = Solnonix.isSimMode || altered.WriteDataIfAltered(device.remIOData, device);
			if (success)
			{
				device.remIOData.remoteStationID.value = altered.remoteStationID.value;
			}
			Finish(success);
		}

		private void CloudLANSettings_NextClicked(object sender, EventArgs e)
		{
			// The event is static: only this wizard's own page is handled here, once its addresses pass Validate.
			if (sender != cloudLANSettings || !cloudLANSettings.Validate()) return;

			Port port1 = Solnonix.deviceAlt.GetPortUsingNum(1);
			if (port1 == null)
			{
				Finish(false);
				return;
			}

			XPortDataClass xportData = port1.xportData ?? new XPortDataClass();
			cloudLANSettings.SaveUIToDataClass(ref xportData);
			port1.xportData = xportData;

			bool success = Solnonix.isSimMode || Solnonix.deviceAlt.WriteAlteredXPortSetup();
			if (success)
			{
				Port devicePort1 = Solnonix.device.GetPortUsingNum(1);
				if (devicePort1 != null) devicePort1.xportData = new XPortDataClass(xportData);
			}
			Finish(success);
		}

		private void CloudLANSettings_CancelClicked(object sender, EventArgs e)
		{
			if (sender != cloudLANSettings) return;
			CloseForm(DialogResult.Cancel);
		}

		private void btnWiredCancel_Click(object sender, EventArgs e)
		{
			CloseForm(DialogResult.Cancel);
		}

		/// <summary>
		/// Reports a failed write, then checks that the control device still answers.
		/// </summary>
		private void Finish(bool writeSucceeded)
		{
			if (!writeSucceeded)
			{
				MyMessageBox.Show("Error writing link settings", MyMessageBox.Icons.CROSS, false);
			}

			string serial = "";
			badControlReconnection = !Solnonix.isSimMode && !Device.ReadSerialNumber(ref serial);
			CloseForm(writeSucceeded ? DialogResult.OK : DialogResult.Abort);
		}

		private void CloseForm(DialogResult result)
		{
			Form form = FindForm();
			if (form != null)
			{
				form.DialogResult = result;
				form.Close();
			}
		}
	}
}
