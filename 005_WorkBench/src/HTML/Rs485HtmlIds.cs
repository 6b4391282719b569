/*
 * Collects, as string constants, the HTML element ids for the RS485 configuration page, grouped by
 * tab: Modbus mode settings, Modbus master applications and configuration, the IAQ sensor and
 * custom macro tabs, and the Modbus sensor tab. The class holds no state and no methods.
 */
namespace WorkBench.HTML
{
    /// <summary>
    /// Ids from RS485 related HMTL class
    /// </summary>
    internal static class Rs485HtmlIds
    {
        // modbus mode
        public const string id_modbusMode = "modbus-mode";
        /// <summary>
        /// Each value must match the id attribute of an element in the page markup. Because these
        /// fields are const, each caller gets the value compiled in, so changing one means
        /// rebuilding those callers too.
        /// </summary>
        public const string id_modbusSetting = "modbus-setting";
        public const string id_slaveAddress = "slave-address";
        public const string id_pollingRate = "polling-rate";
        public const string id_msgTimeOut = "message-time-out";
        // Modbus master tab
        public const string id_manageApplications = "manage-applications";
        public const string id_modbusMasterApplication = "modbus-master-application";
        public const string id_modbusMasterAppLoaded = "modbus-master-application-loaded";
        // iaq sensor tab
        public const string id_iaqSensorApplication = "iaq-sensor-application";
        // Custom macro tab
        public const string id_customMacro = "custom-macro";
        // Modbus master configuration 
        public const string id_modbusMasterStationAddress = "modbus-master-station-address"; //Set Address
        public const string id_modbusMasterRegisterType = "modbus-master-register-type"; // Register Type
        public const string id_modbusMasterStartAddress = "modbus-master-start-address"; //Start Address
        public const string id_modbusMasterParameterSize = "modbus-master-parameter-size"; //Parameter Size
        public const string id_modbusMasterNumberOfParameters = "modbus-master-number-of-parameters";
        public const string id_modbusMasterMessageStatus = "modbus-master-message-status";
        public const string id_modbusMasterTable = "modbus-master-table";
        // Modbus Sensor Tab
        public const string id_sensorConfiguration = "sensor-configuration";
        /// <summary>
        /// The value reverses the word order of the field name, so a search of the markup for
        /// sensor-scan will not find it.
        /// </summary>
        public const string id_sensorScan = "scan-sensor";
        public const string id_factoryResetSensors = "factory-reset-sensors";
        public const string id_sensorNo = "sensor-no";
        public const string id_sensorSerialNumber = "sensor-serial-number";
        public const string id_sensorName = "sensor-name";
        public const string id_sensorType = "sensor-type";
        public const string id_sensorOptions = "sensor-options";
    }
}
