using System;
using System.IO;

using WorkBench.DataClasses;

namespace WorkBench.ComClasses
{
    /// <summary>
    /// Appends the configuration written to a device to the history file (Solnonix.filePath_History),
    /// one line per write: time, serial number, device name, device type, then the written settings.
    /// </summary>
    static class HistoryFile
    {
        public static void WriteInputConfiguration(Device device, IMDataClass imData)
        {
            WriteLine(device, "Input " + imData.channelAsString +
                              ", name=" + imData.name.value +
                              ", type=" + imData.imType +
                              ", sensor=" + imData.sensorType +
                              ", range=" + imData.sensorRange +
                              ", scalar=" + imData.scalar +
                              ", offset=" + imData.offset +
                              ", dp=" + imData.decimalPlaces +
                              ", units=" + imData.engUnits.value);
        }

        public static void WriteSetpointHistory(Device device, SPDataClass spData)
        {
            WriteLine(device, "Setpoint " + spData.channel +
                              ", mode=" + spData.spMode +
                              ", on=" + spData.onValue +
                              ", off=" + spData.offValue +
                              ", make delay=" + spData.makeDelay +
                              ", break delay=" + spData.breakDelay);
        }

        static void WriteLine(Device device, string entry)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ", " +
                          device.serial + ", " + device.devName + ", " + device.deviceType + ", " + entry;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Solnonix.filePath_History));
                File.AppendAllText(Solnonix.filePath_History, line + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // the history is a record only; a failed append must not stop the device write
                Define.Logging.LogToFile("History file: " + ex.Message);
            }
        }
    }
}
