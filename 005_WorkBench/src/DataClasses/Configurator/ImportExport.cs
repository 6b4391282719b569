/*
 * Lets the user load a device configuration from a JSON file and save the current one to a JSON
 * file, using the standard file dialogs. Importing reads into a Device passed by reference, and
 * ValidateData checks it before it is assigned, so a cancelled or failed import leaves the target
 * unchanged. ImportConfigAndAssignAsAltered imports into Solnonix.deviceAlt and then gives it the
 * identity of Solnonix.device. ExportConfig writes Solnonix.device and reports the outcome in a
 * message box.
 */
using System;
using System.Windows.Forms;

using WorkBench.DataClasses.Configurator;
using Define;

namespace WorkBench.DataClasses.Configurator
{
    public class ImportExport
    {
        public ImportExport()
        { }

        #region Import

        public bool ImportConfigAndAssignAsAltered()
        {
            // Returns early with deviceAlt untouched, because ImportConfig only assigns its ref
            // argument after validation succeeds.
            if (ImportConfig(ref Solnonix.deviceAlt) == false)
                return false;

            // The file's own serial and meshID are overwritten with those of the connected device.
            Solnonix.deviceAlt.serial  = Solnonix.device.serial;
            Solnonix.deviceAlt.meshID  = Solnonix.device.meshID;
            // Runs after the identity copy, so these steps see the connected device's serial and
            // meshID.
            Solnonix.deviceAlt.PopulateAllDeviceProperties(true);
            Solnonix.deviceAlt.SetAllWriteFlags();

            return true;
        }

        /// <remarks>Returns false in event of error or user cancel</remarks>
        public bool ImportConfig(ref Device configData)
        {
            bool importStatus;

            try
            {
                var file = new OpenFileDialog();
                file.Filter = "JSON Files | *.json";
                file.Title  = "Browse configuration files";
                if (file.ShowDialog() != DialogResult.OK)
                {
                    importStatus = false;
                }
                else
                {
                    object data = null;
                    // If the read leaves data null or not a Device, ValidateData rejects it.
                    JsonWrite.ReadDataClass<Device>(file.FileName, ref data);
                    configData = ValidateData(data);
                    importStatus = true;
                }
            }
            catch (Exception)
            {
                // Covers dialog, read and validation failures alike; ValidateData has already
                // shown its own reason before throwing.
                importStatus = false;
            }

            return importStatus;
        }

        private Device ValidateData(object data)
        {
            try
            {
                var configData = data as Device;
                if (configData == null)
                    throw new Exception("Configuration is not a Device file.");

                // Enum.IsDefined rejects numeric values outside the enum, and NONE is defined but
                // still refused.
                if (!Enum.IsDefined(typeof(Define.ProductInfo.DeviceType), configData.deviceType) || configData.deviceType == Define.ProductInfo.DeviceType.NONE)
                    throw new Exception("Invalid or missing Device type.");

                return configData;
            }
            catch (Exception ex)
            {
                MyMessageBox.Show("Error importing configuration file.\n\n" + ex.Message, MyMessageBox.Icons.EXCLAMATION);
                // The caller only sees failure, because the detailed reason went to the message
                // box above.
                throw new Exception("Invalid configuration file");
            }
        }

        #endregion


        #region Export

        public void ExportConfig()
        {
            bool writeSuccess = false;

            try
            {
                var file = new SaveFileDialog();
                file.Filter = "JSON Files | *.json";
                file.Title = "Export to File";

                if (file.ShowDialog() != DialogResult.OK)
                    return;

                // The wait cursor is set only after the user confirms, so the early return on
                // cancel needs no reset.
                Cursor.Current = Cursors.WaitCursor;
                writeSuccess = JsonWrite.WriteDataClass<Device>(Solnonix.device, file.FileName);
            }
            catch (Exception)
            {
                writeSuccess = false;
            }

            if (writeSuccess)
                MyMessageBox.Show("Configuration successfully exported", MyMessageBox.Icons.TICK);
            else
                MyMessageBox.Show("Error exporting configuration"      , MyMessageBox.Icons.CROSS);

            // Reached on both success and failure, so the cursor is always restored after a
            // confirmed export.
            Cursor.Current = Cursors.Default;
        }

        #endregion
    }
}
