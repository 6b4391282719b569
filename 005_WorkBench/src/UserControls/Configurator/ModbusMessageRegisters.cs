/*
 * Plain holder for one Modbus register entry, storing its address, the destination's name and
 * unit, how many decimal places to use, an auxiliary flag and a register number, all set once
 * through the constructor.
 */
namespace WorkBench.UserControls.Configurator
{
    class ModbusMessageRegisters
    {
        /// <summary>
        /// The address is held as a decimal, unlike registerNumber, which is an int.
        /// </summary>
        public decimal registerAddress;
        public string destinationName;
        public string destinationUnit;
        public int decimalPlaces;
        public bool isAuxiliary;
        public int registerNumber;

        public ModbusMessageRegisters(decimal registerAddress, string destinationName, string destinationUnit, int decimalPlaces, bool isAuxiliary, int registerNumber)
        {
            this.registerAddress = registerAddress;
            this.destinationName = destinationName;
            this.destinationUnit = destinationUnit;
            this.decimalPlaces = decimalPlaces;
            this.isAuxiliary = isAuxiliary;
            this.registerNumber = registerNumber;
        }
    }
}
