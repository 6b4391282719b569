/*
 * Builds a live dashboard of the device's data in four 200-pixel columns (inputs, digital inputs,
 * totalizers and alarms), each headed by a title panel and filled with one panel per data item
 * stacked downward. LoadUI must be called first: it creates the panels through _LoadUI, then
 * enables a one-second timer whose handler UpdateValues pushes current values into them. The two
 * halves share only the panel names: each panel is named with a category prefix plus the item's
 * name, and UpdateValues finds panels again by that name and panel type. Leaving the control stops
 * the timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Define.Utilities;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator
{
    public partial class DataOverview : UserControl
    {
        public DataOverview()
        {
            this.InitializeComponent();
        }
        
        bool isLoading = false;

        /// <summary>
        /// Sets isLoading to true only while the build runs. The Tick handler is attached on every
        /// call, so each further call to LoadUI adds another UpdateValues subscription, and it then
        /// runs that many times per tick.
        /// </summary>
        public bool LoadUI() {
            isLoading = true;
            var result = _LoadUI();
            // _LoadUI always returns true, so the timer is enabled here; this is the only place in
            // this class that turns it back on after onLeave has stopped it.
            updateTimer.Enabled = result;
            updateTimer.Tick += UpdateValues;
            SetupUIwithPanel();
            isLoading = false;
            return result;
        }

        private bool _LoadUI() {
            panels.Clear();
            // Columns start at x 3 and move 200 pixels right each time (3, 203, 403, 603); y 28
            // puts each column's title just below the heading underbar at y 25.
            int x = 3;
            int y = 28;

            BaseLiveDataPanel tPanel = null;

            tPanel = new LiveTitlePanel("Inputs");
            tPanel.Parent = this;
            tPanel.Location = new Point(x, y);
            y += tPanel.Height;
            Controls.Add(tPanel);
            
            foreach (var inputData in Solnonix.device.listIMdata) {
                // Items are read from the device only while hasBeenRead is false, so later loads
                // reuse what was already read.
                if(!inputData.hasBeenRead) inputData.ReadAllProperties();
                // NULL, OUT_ISO and PSEUDO inputs get no panel, so UpdateValues finds nothing for
                // them and leaves them alone.
                switch(inputData.imType) {
                    case IMtype.NULL:
                    case IMtype.OUT_ISO:
                    case IMtype.PSEUDO:
                        break;
                    default:
                        tPanel = new LiveValuePanel(
                                    inputData.name.value,
                                    inputData.currentValue,
                                    inputData.engUnits.value);
                        tPanel.Parent = this;
                        // This name is the key UpdateValues searches for; if two inputs share a
                        // name, FirstOrDefault returns the first matching panel, so both values go
                        // to that one panel.
                        tPanel.Name = "Input" + inputData.name.value;
                        tPanel.Location = new Point(x, y);
                        y += tPanel.Height;
                        Controls.Add(tPanel);
                        break;
                    }
            }
            x += 200;
            y = 28;

            // Assigning Parent adds the panel to this control's Controls, so the title appears
            // even without a Controls.Add call.
            tPanel = new LiveTitlePanel("Digital Inputs");
            tPanel.Parent = this;
            tPanel.Location = new Point(x, y);
            y += tPanel.Height;

            foreach (var inputData in Solnonix.device.listDIdata) {
                if(!inputData.hasBeenRead)inputData.Read();
                // Switches get an on/off status panel and other sensors get a value panel;
                // UpdateValues repeats this same split because it filters by panel type before
                // matching the name.
                switch(inputData.sensorTypeDI) {
                    case SensorTypeDI.SWITCH:
                        tPanel = new LiveStatusPanel(
                                    inputData.name.value,
                                    inputData.currentState);
                        break;
                    default:
                        tPanel = new LiveValuePanel(
                                    inputData.name.value,
                                    inputData.currentValue,
                                    inputData.engUnits.value);
                        break;
                    }
                tPanel.Parent = this;
                tPanel.Name = "DigitalInput" + inputData.name.value;
                tPanel.Location = new Point(x, y);
                y += tPanel.Height;
                Controls.Add(tPanel);
            }
            x += 200;
            y = 28;
            
            tPanel = new LiveTitlePanel("Totalizers");
            tPanel.Parent = this;
            tPanel.Location = new Point(x, y);
            y += tPanel.Height;

            foreach (var inputData in Solnonix.device.listTotData) {
                if(!inputData.hasBeenRead)inputData.ReadAllProperties();
                tPanel = new LiveValuePanel(
                            inputData.name.value,
                            inputData.currentValue,
                            inputData.engUnits.value);
                tPanel.Parent = this;
                tPanel.Name = "Totalizer" + inputData.name.value;
                tPanel.Location = new Point(x, y);
                y += tPanel.Height;
                Controls.Add(tPanel);
            }
            x += 200;
            y = 28;

            tPanel = new LiveTitlePanel("Alarms");
            tPanel.Parent = this;
            tPanel.Location = new Point(x, y);
            y += tPanel.Height;

            foreach (var inputData in Solnonix.device.listSPdata) {
                if(!inputData.hasBeenRead)inputData.ReadAllProperties();
                tPanel = new LiveStatusPanel(
                                    inputData.name.value,
                                    inputData.currentState);
                tPanel.Parent = this;
                tPanel.Name = "Alarm" + inputData.name.value;
                tPanel.Location = new Point(x, y);
                y += tPanel.Height;
                Controls.Add(tPanel);
            }
            return true;
        }

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and the handler can change the
        /// panels directly; 1000 ms gives one refresh per second.
        /// </summary>
        Timer updateTimer = new Timer(){
                Enabled = false,
                Interval = 1000
            };

        /// <summary>
        /// For each data item, this searches Controls for the panel by type and name, so each tick
        /// costs roughly items times controls. Null items and items without a panel are skipped.
        /// </summary>
        void UpdateValues(object obj, EventArgs args) {
            var controls = Controls;
            foreach (var inputData in Solnonix.device.listIMdata) {
                if(inputData == null)continue;
                LiveValuePanel panel = controls
                    .OfType<LiveValuePanel>()
                    .FirstOrDefault(p => p.Name == "Input" + inputData.name.value);
                if(panel != null) {
                    panel.Update(inputData.currentValue);
                }
            }
            foreach (var inputData in Solnonix.device.listDIdata) {
                if(inputData == null)continue;
                switch(inputData.sensorTypeDI) {
                    case SensorTypeDI.SWITCH:
                        var c = controls
                            .OfType<LiveStatusPanel>()
                            .FirstOrDefault(p => p.Name == "DigitalInput" + inputData.name.value);
                        if(c != null) {
                            c.Update(inputData.currentState);
                        }
                        break;
                    default:
                        var d = controls
                            .OfType<LiveValuePanel>()
                            .FirstOrDefault(p => p.Name == "DigitalInput" + inputData.name.value);
                        if(d != null) {
                            d.Update(inputData.currentValue);
                        }
                        break;
                    }
            }
            foreach (var inputData in Solnonix.device.listTotData) {
                if(inputData == null)continue;
                LiveValuePanel panel = controls
                    .OfType<LiveValuePanel>()
                    .FirstOrDefault(p => p.Name == "Totalizer" + inputData.name.value);
                if(panel != null) {
                    panel.Update(inputData.currentValue);
                }
            }
            // Alarm items are always shown as status panels, matching how _LoadUI built them.
            foreach (var inputData in Solnonix.device.listSPdata) {
                if(inputData == null)continue;
                    LiveStatusPanel panel = controls
                            .OfType<LiveStatusPanel>()
                            .FirstOrDefault(p => p.Name == "Alarm" + inputData.name.value);
                    if(panel != null) {
                        panel.Update(inputData.currentState);
                    }
            }
        }

        List<BaseLiveDataPanel> panels = new List<BaseLiveDataPanel>();
        
        /// <summary>
        /// Runs after _LoadUI so the refresh includes the panels that were just added.
        /// </summary>
        void SetupUIwithPanel() {
            Helper.InvalidateAndRefreshControl(this);
        }

        /// <summary>
        /// Stops the live updates when focus leaves the control; they start again only when LoadUI
        /// is called.
        /// </summary>
        void onLeave(object sender, EventArgs e) {
            updateTimer.Stop();
        }
    }
}
