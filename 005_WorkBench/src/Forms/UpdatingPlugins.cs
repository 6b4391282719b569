/*
 * Shown by PluginComms.UpdateMacro while a macro is written to the device. A plugin (base macro)
 * is written from the newest matching file that PluginComms.GetLatestVersionOfBaseMacroFromDir
 * picks; an application or custom macro from the path given. The write runs off the UI thread
 * once the window is shown: the macro name the file holds goes to the device's base or custom macro
 * registers, and the window closes itself when it ends.
 * error is "" after a successful write, otherwise the reason.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Define.MacroWriter;
using Define.ModbusMaster;
using WorkBench.ComClasses;
using WorkBench.DataClasses;
using WorkBench.RegMaps;

namespace WorkBench.Forms
{
    public partial class UpdatingPlugins : Form
    {
        public string error = "";

        private readonly string macroPath = "";
        private readonly int macroRegister = RegMap_Zen16.customMacro;
        private readonly BackgroundWorker worker = new BackgroundWorker();

        public UpdatingPlugins(BaseMacro baseMacro, BaseMacroSubGroup baseMacroSubGroup, ApplyMode applyMode)
            : this()
        {
            string macroFile = "";
            PluginComms.GetLatestVersionOfBaseMacroFromDir(baseMacro, baseMacroSubGroup, ref macroFile, ref macroPath);
            macroRegister = RegMap_Zen16.baseMacro;
            lblTitle.Text = "Switching plugin";
            lblFile.Text = macroFile;
        }

        public UpdatingPlugins(string macroPath)
            : this()
        {
            this.macroPath = macroPath;
            lblTitle.Text = "Installing application";
            lblFile.Text = Path.GetFileName(macroPath);
        }

        private UpdatingPlugins()
        {
            InitializeComponent();
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
        }

        private void UpdatingPlugins_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(macroPath) || !File.Exists(macroPath))
            {
                error = "Plugin file not found";
                Close();
                return;
            }
            worker.RunWorkerAsync();
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] lines = File.ReadAllLines(macroPath);
            string macroName = lines.Length > 0 ? lines[0].Trim() : "";
            e.Result = macroName != "" && TcpRtuWrap.WriteTextRegisters(macroName, macroRegister) ? "" : "Error writing plugin";
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            error = e.Error != null ? e.Error.Message : (string)e.Result;
            Close();
        }

        private void UpdatingPlugins_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The device must not be left with a half-written macro by closing the window.
            if (worker.IsBusy) e.Cancel = true;
        }
    }
}
