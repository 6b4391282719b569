using System;

namespace ModbusRegisterInfo
{
    /// <summary>
    /// Holds information about a register on a Modbus device such as its name, address, datatype and number of registers
    /// </summary>
    public class RegisterInfo
    {
        public enum RegType
        {
            HoldingReg,
            InputReg
        };

        private string name;
        private UInt16 address;
        private Type dataType;
        private UInt32 strMaxRegs;
        private RegType regType;

        #region Properties
        public String Name
        {
            get => this.name;
        }

        public String TableName
        {
            get => Name + "__RN" + Address;
        }

        public UInt16 Address
        {
            get => this.address;
        }

        public Type DataType
        {
            get => this.dataType;
        }

        public UInt32 StrMaxRegs
        {
            get => this.strMaxRegs;
        }

        public UInt32 StrMaxBytes
        {
            get => this.strMaxRegs * 2;
        }

        public RegType RegisterType
        {
            get => this.regType;
        }
        #endregion

        public RegisterInfo(string name, UInt16 address, Type dataType, UInt32 maxRegs = 1, RegType regType = RegType.HoldingReg)
        {
            this.name = name;
            this.address = address;
            this.dataType = dataType;
            this.strMaxRegs = maxRegs;
            this.regType = regType;
        }
    }
}
