/*
 * Checks the unlock control and the TCP connect screen by typing into text boxes and clicking
 * buttons found by name. The unlock tests count the events raised and read successfulPassword. The
 * repair test sets the static view-mode flag and lock password and restores them in finally. The
 * TCP tests check that picking a stored entry fills the host, port and station fields, and that
 * typed text is trimmed and loses its port.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using WorkBench.Comm;
using WorkBench.UI.Connection;
using WorkBench.UserControls.Configurator.LockUnlock;
using Xunit;

namespace WorkBench.Tests
{
	public class ConnectScreensTests
	{
		private static void Type(Control root, string textBox, string text)
		{
			root.Controls.Find(textBox, true)[0].Text = text;
		}

		private static void Click(Control root, string button)
		{
			Control btn = root.Controls.Find(button, true)[0];
			// OnClick is protected, so reflection calls it; it raises Click as a user click would,
			// without showing the control.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(btn, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void Unlock_DeviceLock_OnlyTheDeviceLockStringUnlocks()
		{
			using (UnlockConfiguration uc = new UnlockConfiguration("1001", LockType.DEVICE_LOCK, "secret", false, false))
			{
				int unlockClicks = 0;
				uc.UnlockClicked += (s, e) => unlockClicks++;

				// This differs only in case and is refused, with no UnlockClicked raised.
				Type(uc, "txtPassword", "Secret");
				Click(uc, "btnUnlock");
				Assert.False(uc.successfulPassword);
				Assert.Equal(0, unlockClicks);

				Type(uc, "txtPassword", "secret");
				Click(uc, "btnUnlock");
				Assert.True(uc.successfulPassword);
				Assert.Equal(1, unlockClicks);
			}
		}

		[Fact]
		public void Unlock_Cancel_LeavesThePasswordUnaccepted()
		{
			using (UnlockConfiguration uc = new UnlockConfiguration("1001", LockType.DEVICE_LOCK, "secret", false, false))
			{
				bool cancelled = false;
				uc.CancelClicked += (s, e) => cancelled = true;

				Type(uc, "txtPassword", "secret");
				// Cancelling after typing the right password still leaves it unaccepted.
				Click(uc, "btnCancel");
				Assert.True(cancelled);
				Assert.False(uc.successfulPassword);
			}
		}

		[Fact]
		public void Unlock_Repair_ChecksTheViewModePasswordAndStaysInViewMode()
		{
			// The repair path checks the typed text against Solnonix.lockPass, not against a
			// string passed in.
			Solnonix.isViewMode = true;
			Solnonix.lockPass = "view1";
			try
			{
				using (UnlockConfiguration uc = new UnlockConfiguration("1001", LockType.VIEW_MODE, isRepair: true))
				{
					Type(uc, "txtPassword", "view2");
					Click(uc, "btnUnlock");
					Assert.False(uc.successfulPassword);

					Type(uc, "txtPassword", "view1");
					Click(uc, "btnUnlock");
					Assert.True(uc.successfulPassword);
					// A successful repair unlock leaves view mode on.
					Assert.True(Solnonix.isViewMode);
				}
			}
			finally
			{
				Solnonix.isViewMode = false;
				Solnonix.lockPass = "";
			}
		}

		[Fact]
		public void ConnectTcp_ChosenEntryGivesItsHostPortAndStation()
		{
			using (Connect_TCP tcp = new Connect_TCP())
			{
				tcp.listDevices.Items.Add(new ConnectionDetails { transport = ConnectionDetails.ModbusTransport.TCP, Hostname = "127.0.0.1", TcpPort = 502, slaveId = 1 });
				tcp.listDevices.Items.Add(new ConnectionDetails { transport = ConnectionDetails.ModbusTransport.TCP, Hostname = "127.0.0.2", TcpPort = 1502, slaveId = 7, Name = "Pump house - ZEN-16 [1001]" });

				// Selecting an entry copies its host into selectedIP and its port and station into
				// the numeric boxes.
				tcp.listDevices.SelectedIndex = 1;

				Assert.Equal("127.0.0.2", tcp.selectedIP);
				Assert.Equal(1502m, tcp.numPort.Value);
				Assert.Equal(7m, tcp.numStationId.Value);

				// Going back to index 0 replaces all three values, so nothing from the other entry
				// remains.
				tcp.listDevices.SelectedIndex = 0;

				Assert.Equal("127.0.0.1", tcp.selectedIP);
				Assert.Equal(502m, tcp.numPort.Value);
				Assert.Equal(1m, tcp.numStationId.Value);
			}
		}

		[Fact]
		public void ConnectTcp_TypedAddressIsUsedWithoutItsPort()
		{
			using (Connect_TCP tcp = new Connect_TCP())
			{
				// The surrounding spaces and the :port suffix are dropped, and only the host is
				// kept.
				tcp.listDevices.Text = " 127.0.0.1:1502 ";
				Assert.Equal("127.0.0.1", tcp.selectedIP);

				tcp.listDevices.Text = "";
				// Empty text gives an empty selectedIP, not null.
				Assert.Equal("", tcp.selectedIP);
			}
		}
	}
}
