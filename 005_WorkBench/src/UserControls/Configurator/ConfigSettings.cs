/*
 * Builds one row per device feature from the deviceInfo of Solnonix.device, stacks the rows under
 * the title area and fixes the control's size around them. On Done, any feature newly set to
 * locked triggers a Yes/No warning. If the user goes on, each row's enabled and locked flags are
 * copied into the deviceInfo of Solnonix.deviceAlt and DoneClicked is raised. Cancel only raises
 * CancelClicked and writes nothing. LoadUI must run before the control is shown, because the rows
 * and the layout exist only after it.
 */
using System;
using System.Windows.Forms;
using WorkBench.DataClasses;
using System.Collections.Generic;
using System.Linq;

namespace WorkBench.UserControls.Configurator
{
    public partial class ConfigSettings : UserControl
    {
        /// <summary>
        /// Raised only after the user accepts any lock warning and the flags have been copied into
        /// altInfo, so handlers see the updated values.
        /// </summary>
        public event EventHandler DoneClicked;
        /// <summary>
        /// Raised without touching altInfo, so anything already in altInfo stays as it was.
        /// </summary>
        public event EventHandler CancelClicked;
        bool isLoading = false;

        /// <summary>
        /// The source of each row's starting state. It is only read here, never written.
        /// </summary>
        private DeviceInfo initInfo;
        /// <summary>
        /// The target that pnlDone_Click writes the user's choices into.
        /// </summary>
        private DeviceInfo altInfo;
        /// <summary>
        /// One entry per feature. Its order is the on-screen order from top to bottom.
        /// </summary>
        private List<ConfigPanel> panels = new List<ConfigPanel> { };

        public ConfigSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns whatever _LoadUI returns, which is true whenever it completes.
        /// </summary>
        public bool LoadUI()
        {
            isLoading = true;
            var result = _LoadUI();
            // Must follow _LoadUI, because the layout reads the panel list that _LoadUI fills.
            SetupUIwithPanel();
            isLoading = false;

            return result;
        }

        private bool _LoadUI()
        {
            // Clearing lets LoadUI run again without doubling the entries in the list.
            panels.Clear();

            initInfo = Solnonix.device.deviceInfo;
            altInfo = Solnonix.deviceAlt.deviceInfo;

            // It is possible for the blocks to have not been filled from the actual device.
            if (!initInfo.hasBeenRead)
                initInfo.Read();

            // Thirteen rows are added, so panels.Last() in SetupUIwithPanel always has an element.
            // Each name here must match a key in pnlDone_Click's dictionary, or that row's choices
            // are never copied.
            panels.Add(new ConfigPanel("WIFI_STATION_MODE",
                                       0,
                                       initInfo.wifiSTAModeEnabled,
                                       initInfo.wifiSTAModeLocked));

            panels.Add(new ConfigPanel("WIFI_ACCESS_POINT_MODE",
                                       1,
                                       initInfo.wifiAPModeEnabled,
                                       initInfo.wifiAPModeLocked));

            panels.Add(new ConfigPanel("TEMPORARY_AP_MODE",
                                       21,
                                       initInfo.wifiTemporaryAPModeEnabled,
                                       initInfo.wifiTemporaryAPModeLocked));

            panels.Add(new ConfigPanel("RF_MODEM",
                                       3,
                                       initInfo.modemEnabled,
                                       initInfo.modemLocked));

            panels.Add(new ConfigPanel("TCP_MODBUS_SLAVE",
                                       7,
                                       initInfo.modbusTCPSlaveEnabled,
                                       initInfo.modbusTCPSlaveLocked));

            panels.Add(new ConfigPanel("WEB_SERVER_DEVICE_CONFIG",
                                       11,
                                       initInfo.webServerConfigEnabled,
                                       initInfo.webServerConfigLocked));

            panels.Add(new ConfigPanel("WEB_SERVER_ENABLE",
                                       12,
                                       initInfo.webServerEnabled,
                                       initInfo.webServerLocked));

            panels.Add(new ConfigPanel("MDNS",
                                       14,
                                       initInfo.mdnsEnabled,
                                       initInfo.mdnsLocked));

            panels.Add(new ConfigPanel("DEVICE_DISCOVERY_SERVICE",
                                       15,
                                       initInfo.uddsEnabled,
                                       initInfo.uddsLocked));

            panels.Add(new ConfigPanel("CAPTIVE_PORTAL",
                                       18,
                                       initInfo.captivePortalEnabled,
                                       initInfo.captivePortalLocked));

            panels.Add(new ConfigPanel("DISPLAY_PORT_MODBUS_SLAVE",
                                       20,
                                       initInfo.displayPortMBSSlaveEnabled,
                                       initInfo.displayPortMBSSlaveLocked));

            panels.Add(new ConfigPanel("MQTT_CLIENT1",
                                       25,
                                       initInfo.client1MQTTEnabled,
                                       initInfo.client1MQTTLocked));

            panels.Add(new ConfigPanel("SD_LOG",
                                       27,
                                       initInfo.sdLogEnabled,
                                       initInfo.sdLogLocked));

            return true;
        }

        private void SetupUIwithPanel()
        {
            foreach (var panel in panels)
            {
                panel.Parent = this;
                // Rows are stacked from the bottom of pnlTitle by index. For example, with
                // pnlTitle's bottom at 178 and rows 30 high, index 2 lands at y = 238. Rows meet
                // edge to edge only when every row has the same height.
                panel.Location = new System.Drawing.Point(100, pnlTitle.Bottom + (panel.Height * panels.IndexOf(panel)));
                // Raises each row above the shadow and button panels in the z-order.
                panel.BringToFront();
            }

            var lastPanel = panels.Last();
            // Setting the maximum, minimum and size to one value pins the size even though
            // AutoSize is on. With 13 rows of 30 the last row spans 538–568, so the height is 568
            // + 30 + 75 = 673. That leaves room for the 36-high buttons placed at 593.
            MaximumSize = MinimumSize = Size = new System.Drawing.Size(lastPanel.Width + 5, lastPanel.Bottom + lastPanel.Height + 75);

            // there are no containers in use, so this is a workaround
            pnlDone.Location = new System.Drawing.Point((Width / 2) + 75, lastPanel.Bottom + 25);
            // The buttons sit either side of the centre. For a width of 500, Cancel starts at x =
            // 95 and ends at 204, and Done starts at x = 325.
            pnlCancel.Location = new System.Drawing.Point((Width / 2) - 155, lastPanel.Bottom + 25);

            Define.Utilities.Helper.InvalidateAndRefreshControl(this);
        }

        private void pnlDone_Click(object sender, EventArgs e)
        {
            // Only rows whose lock state changed and is now locked are listed, so features that
            // were already locked give no warning again.
            var fLockedNames = panels
                .Where(p => p.HasLockStateChanged && p.FeatureLocked)
                .Select(p => p.Controls["title"].Text)
                .ToList();

            if (fLockedNames.Any())
            {
                var warningMessage = "The following features will be locked:\n\n" + string.Join("\n", fLockedNames) + "\n\nLocking features requires a Factory Reset to undo.\nDo you want to continue?";

                // Button2 (No) is the default, so pressing Enter does not confirm the lock.
                var result = MessageBox.Show(warningMessage, "Warning - Locking Features", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (result != DialogResult.Yes)
                {
                    // Declining leaves altInfo unchanged and raises no event.
                    return;
                }
            }

            // Maps each feature name to the pair of altInfo fields it owns. A name with no key
            // here is silently skipped in the loop below.
            var featureActions = new Dictionary<string, Action<ConfigPanel>>
            {
                { "WIFI_STATION_MODE", panel =>
                    {
                        altInfo.wifiSTAModeEnabled       = panel.FeatureEnabled;
                        altInfo.wifiSTAModeLocked        = panel.FeatureLocked;
                    }
                },
                { "WIFI_ACCESS_POINT_MODE", panel =>
                    {
                        altInfo.wifiAPModeEnabled        = panel.FeatureEnabled;
                        altInfo.wifiAPModeLocked         = panel.FeatureLocked;
                    }
                },
                { "TEMPORARY_AP_MODE", panel =>
                    {
                        altInfo.wifiTemporaryAPModeEnabled      = panel.FeatureEnabled;
                        altInfo.wifiTemporaryAPModeLocked       = panel.FeatureLocked;
                    }
                },
                { "RF_MODEM", panel =>
                    {
                        altInfo.modemEnabled             = panel.FeatureEnabled;
                        altInfo.modemLocked              = panel.FeatureLocked;
                    }
                },
                { "TCP_MODBUS_SLAVE", panel =>
                    {
                        altInfo.modbusTCPSlaveEnabled    = panel.FeatureEnabled;
                        altInfo.modbusTCPSlaveLocked     = panel.FeatureLocked;
                    }
                },
                { "WEB_SERVER_DEVICE_CONFIG", panel =>
                    {
                        altInfo.webServerConfigEnabled   = panel.FeatureEnabled;
                        altInfo.webServerConfigLocked    = panel.FeatureLocked;
                    }
                },
                { "WEB_SERVER_ENABLE", panel =>
                    {
                        altInfo.webServerEnabled         = panel.FeatureEnabled;
                        altInfo.webServerLocked          = panel.FeatureLocked;
                    }
                },
                { "MDNS", panel =>
                    {
                        altInfo.mdnsEnabled              = panel.FeatureEnabled;
                        altInfo.mdnsLocked               = panel.FeatureLocked;
                    }
                },
                { "DEVICE_DISCOVERY_SERVICE", panel =>
                    {
                        altInfo.uddsEnabled              = panel.FeatureEnabled;
                        altInfo.uddsLocked               = panel.FeatureLocked;
                    }
                },
                { "CAPTIVE_PORTAL", panel =>
                    {
                        altInfo.captivePortalEnabled     = panel.FeatureEnabled;
                        altInfo.captivePortalLocked      = panel.FeatureLocked;
                    }
                },
                { "DISPLAY_PORT_MODBUS_SLAVE", panel =>
                    {
                        altInfo.displayPortMBSSlaveEnabled = panel.FeatureEnabled;
                        altInfo.displayPortMBSSlaveLocked  = panel.FeatureLocked;
                    }
                },
                { "MQTT_CLIENT1", panel =>
                    {
                        altInfo.client1MQTTEnabled       = panel.FeatureEnabled;
                        altInfo.client1MQTTLocked        = panel.FeatureLocked;
                    }
                },
                { "SD_LOG", panel =>
                    {
                        altInfo.sdLogEnabled             = panel.FeatureEnabled;
                        altInfo.sdLogLocked              = panel.FeatureLocked;
                    }
                }
            };

            foreach (var panel in panels)
            {
                // The match depends on the text of the row's child control named "title" being
                // exactly one of the dictionary keys. A mismatch leaves that feature's altInfo
                // values as they were.
                var featureName = panel.Controls["title"].Text;

                if (featureActions.TryGetValue(featureName, out var action))
                {
                    action(panel);
                }
            }

            // Runs after the copy loop, so it uses whatever featureEnabledMask1 holds then. Every
            // bit set in the enabled mask ends up clear in the disabled mask, and the reverse.
            altInfo.featureDisabledMask1 = ~altInfo.featureEnabledMask1;
            DoneClicked?.Invoke(this, EventArgs.Empty);
        }

        private void pnlCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back, so the rows' edits are dropped unless LoadUI is called
            // again.
            CancelClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
