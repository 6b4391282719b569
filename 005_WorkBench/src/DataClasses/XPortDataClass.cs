/*
 * Holds one port's IP settings as strings and reads them from device registers through TcpRtuWrap.
 * The macro methods turn the device macro off or on by writing registers and updating bit 4 of the
 * model register. RunXppCommand wraps one XPort Pro action in entering and leaving its command
 * line.
 */
using System;
using Define;
using Define.ModbusMaster;
using Define.Utilities;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    public class XPortDataClass
    {
        /// <summary>
        /// Computed on every read from the current subnetmask string.
        /// </summary>
        public int cidr
        {
            get
            {
                return Helper.MaskToCIDR(subnetmask);
            }
        }
        public IPAssignmentType ipAssignmentType = IPAssignmentType.NONE;
        public string ipAdd = "";
        public string defaultGateway = "";
        public string subnetmask = "";
        public string mac = "";

        //for ethernet switch only:
        public bool isMaster = false;
        public string slaveIP = "";

        public XPortDataClass() { }
        /// <summary>
        /// Copies every field of the source; a null source throws a NullReferenceException.
        /// </summary>
        public XPortDataClass(XPortDataClass xportData)
        {
            ipAssignmentType = xportData.ipAssignmentType;
            ipAdd = xportData.ipAdd;
            defaultGateway = xportData.defaultGateway;
            subnetmask = xportData.subnetmask;
            mac = xportData.mac;
            isMaster = xportData.isMaster;
            slaveIP = xportData.slaveIP;
        }

        /// <summary>
        /// NONE and any value other than DYNAMIC or STATIC give "Unknown".
        /// </summary>
        public string GetIPStateAsString()
        {
            switch (ipAssignmentType)
            {
                case IPAssignmentType.DYNAMIC:
                    return "Dynamic";
                case IPAssignmentType.STATIC:
                    return "Static";
            }

            return "Unknown";
        }

        /// <summary>
        /// Each read fills registers with two 16-bit words; returns false at the first failed read,
        /// leaving fields set by earlier reads updated.
        /// </summary>
        public bool ReadPort1IPSettings()
        {
            ushort[] registers = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref registers, RegMap_Zen16.xport_IPv4_Address, 2))
            {
                return false;
            }
            ipAdd = MyConvert.TwoU16sToIPv4String(registers);
            ipAssignmentType = (ipAdd == "0.0.0.0") ? IPAssignmentType.DYNAMIC : IPAssignmentType.STATIC;

            if (!TcpRtuWrap.ReadRegisterBlock(ref registers, RegMap_Zen16.xport_IPv4_Mask, 2))
            {
                return false;
            }
            subnetmask = MyConvert.TwoU16sToIPv4String(registers);

            if (!TcpRtuWrap.ReadRegisterBlock(ref registers, RegMap_Zen16.xport_IPv4_Gateway, 2))
            {
                return false;
            }
            defaultGateway = MyConvert.TwoU16sToIPv4String(registers);

            return true;
        }

        public bool DisableMacros()
        {
            ushort[] reg = null;

            //Disable Base Macro:
            if (Solnonix.device.baseMacro == BaseMacro.XPORT_PRO)  //tank indicator doesn't have macro to enable/disable remap
            {
                if (!TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.macroDisable, 1, new ushort[] { 170 }))
                {
                    return false;
                }
            }

            //Here we load the 'model register' to ensure we preserve the higher bits
            if (Solnonix.device.baseMacroSubGroup != BaseMacroSubGroup.NONE)
            {
                if (!TcpRtuWrap.ReadRegisterBlock(ref reg, RegMap_Zen16.modelRegister, 1))
                {
                    return false;
                }

                // Read, change one bit, write back; EnableMacros clears the same bit 4.
                Helper.SetBit(4, ref reg[0]);
                if (!TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.modelRegister, 1, reg))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Both steps are skipped when their device condition is false, and the method then returns
        /// true without touching the device.
        /// </summary>
        public bool EnableMacros()
        {
            ushort[] reg = null;

            //*** Enable Base Macro ***
            if (Solnonix.device.baseMacro == BaseMacro.XPORT_PRO)  //tank indicator doesn't have macro to enable/disable the remap
            {
                if (!TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.macroDisable, 1, new ushort[] { 170 }))
                {
                    return false;
                }
            }

            //Here we load the 'model register' to ensure we preserve the higher bits
            if (Solnonix.device.baseMacroSubGroup != BaseMacroSubGroup.NONE)
            {
                if (!TcpRtuWrap.ReadRegisterBlock(ref reg, RegMap_Zen16.modelRegister, 1))
                {
                    return false;
                }

                Helper.ClearBit(4, ref reg[0]);
                if (!TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.modelRegister, 1, reg))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false without running the action when the command line cannot be entered.
        /// </summary>
        public bool RunXppCommand(XPortProComms.Action action, object data = null)
        {
            XPortProComms comms = new XPortProComms();
            if (!comms.EnterXPortProCLI())
            {
                Console.WriteLine("Error entering xport pro cli");
                return false;
            }
            bool success = comms.PerformAction(action, data);
            // Runs whether or not the action succeeded; its result does not affect the return
            // value.
            comms.ExitXPortProCLI();
            return success;
        }

        /// <summary>
        /// Like GetSuccessMessageFromAction, this maps CERT, DYNAMIC and STATIC to fixed texts and
        /// everything else to a generic text.
        /// </summary>
        private string GetErrorMessageFromAction(XPortProComms.Action action)
        {
            switch (action)
            {
                case XPortProComms.Action.CERT:
                    return "Error writing certificate.";
                case XPortProComms.Action.DYNAMIC:
                    return "Error setting dynamic IP.";
                case XPortProComms.Action.STATIC:
                    return "Error setting static IP.";
                default:
                    return "Error setting up XPort Pro.";
            }
        }

        private string GetSuccessMessageFromAction(XPortProComms.Action action)
        {
            switch (action)
            {
                case XPortProComms.Action.CERT:
                    return "Certificate successfully written.";
                case XPortProComms.Action.DYNAMIC:
                    return "Dynamic IP successfully set.";
                case XPortProComms.Action.STATIC:
                    return "Successfully set up XPort Pro";
                default:
                    return "Error: Unknown action.";
            }
        }
    }
}
