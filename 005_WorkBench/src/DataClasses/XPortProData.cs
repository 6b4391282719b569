/*
 * XPort Pro plugin data. It assigns the station MAC register before building the property list,
 * and it can set bit 7 of register 12276 through ResetXpp.
 */
using System.Collections.Generic;
using WorkBench.Helpers;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    public class XPortProData : WifiXPortProCommon
    {
        public XPortDataClass xportData = new XPortDataClass();

        public XPortProData()
        {
            Define.Logging.LogToFile("XPortPro Data");
            // This must come before PopulateAllProperties, which stores the current reference in
            // the list.
            stationMACAddress = new DeviceProperty<string>(16920, false);
            PopulateAllProperties();
        }

        public override void PopulateAllProperties()
        {   // add any properties that need ignored if a piece of hardware is not available
            base.PopulateAllProperties();
        }

        public override void AssignSimulationValues_WiFiXPortPro()
        {
            base.AssignSimulationValues_PluginBase();
            // A new station MAC property replaces the field and is appended, while the instance
            // added by the constructor stays in allProperties, so the list then holds both.
            stationMACAddress = new DeviceProperty<string>(16920, false);
            allProperties.AddRange(new IDeviceProperty[] { stationMACAddress });
        }

        //RESets XPP
        public bool ResetXpp()
        {
            int reg = 12276;
            ushort[] responseValue = null;
            // This is a read-modify-write, so bits other than bit 7 are preserved. A failed read
            // or write returns false, and a failed read leaves the register untouched.
            if (!Define.ModbusMaster.TcpRtuWrap.ReadRegisterBlock(ref responseValue, reg, 1))
                return false;
            int iResetRegValue = responseValue[0];
            Define.Utilities.Helper.SetBit(7, ref iResetRegValue);
            if (!Define.ModbusMaster.TcpRtuWrap.WriteRegisterBlock(reg, 1, new ushort[] {(ushort) iResetRegValue }))
                return false;

            return true;
        }
    } // class XPortProData
} // namespace WorkBench.DataClasses
