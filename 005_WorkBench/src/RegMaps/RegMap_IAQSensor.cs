namespace WorkBench.RegMaps
{
        public static class RegMap_IAQSensor
        {
            // REGISTERS FOR SCAN PROCESS
            // read/write register for handshake from master during scan process: starts at 0, host writes once 0xFFFF complete, Zen sets to 0, host resets to 0 when 0 confirmed
            // the host doesn't write 0, it only writes 0xFFFF and reads it back as 0
            // it is how the sensor knows the scan is complete and the registers are available
            // so the host won't reset the register until read -- otherwise the application would be sending 0 to itself
            public static int scanProgressReg = 5429;
            // read-only register for the total number of sensor settings so Host can iterate through the list-block ...
            // only valid when scanProgressReg indicates scan is complete
            public static int regCountStartReg = 5430;
            // general purpose block of registers that can be managed by sensors as needed to get generic values like versions
            // we will not initialize these at scan time - instead let sensor populate when needed - URI is always a special case
            public static int generalPurposeReg = 240;         //240...251

            // REGISTERS FOR CONTROL PROCESS
            // register to store current scroll index/click-count for multi-option sensors
            public static int sensorEditIndexReg = 5483;
            // read-only base register for sensor info block structure of 11 registers - instance # passed in slave address
            // list name block will start after all info blocks
            public static int sensorNameStartReg = 16566;
            // apply all sensor option changes (currently only 0 or 1)
            public static int sensorOptionFlagSratrReg = 5450; // first communal flag-register across sensors, targeted for CO2 for now

            // REGISTERS FOR INFORMATION PROCESS
            // individual sensor socket/port error code, 0 if no error.
            public static int modbusErrorStatus = 5440;
            // register block manage sensor identification registers
            public static int deviceInfoStartReg = 5320;
    
            // register offsets from device info start found in slave address block
            public static int stationAddressStartReg = 5320;
            public static int sensorTypeStartReg = 5321;
            public static int sensorStatusStartReg = 5321;
            public static int serialNumberStartReg = 5322;
            public static int generalErrorReg = 5324;
            public static int vocErrorStartReg = 5325;
            public static int sensorConfigStartReg = 5326;
            public static int firmwareVersionStartReg = 5327;

            // flags written to generalPurposeReg (2 registers)
            public static uint flag_isNewScanEntry = 0x00000001;                // chosen: bit 0
            public static int genPurposeReg_bInd_taskTemperatureUnitSensor = 1; // chosen: bit 1
            // modbusErrorStatus value that points to the general error register:
            // bits 0-2 are Modbus codes, 4-6 timeout/CRC/data type (SensorDataClass), bit 7 is left for it
            public static int modbusError_generalBit = 0x80;
    }
}
