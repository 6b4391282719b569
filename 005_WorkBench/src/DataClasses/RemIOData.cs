/*
 * Reads and writes remote I/O settings and live I/O status through TcpRtuWrap. The eight
 * DeviceProperty fields are listed in allProperties, which the base class's ReadAllProperties and
 * WriteProperties use. ReadAllData and WriteDataIfAltered also handle the application and
 * link-type pair kept at RegMap_Zen16.macroAux_16bit. When the serial-port selection changes,
 * WriteDataIfAltered also sets the modes and station IDs of the affected Port objects.
 * ReadRemoteIO_Status unpacks eight single status registers into the bool arrays.
 */
using Define;
using Define.ModbusMaster;
using System.Collections.Generic;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    public class RemIOData : BaseDataClass
    {
        /// <summary>
        /// Raw value of register 11339, set only by ReadRemoteIO_LinkStatus.
        /// </summary>
        public int linkStatus = 0;
        /// <summary>
        /// application and linkType mirror the two registers starting at
        /// RegMap_Zen16.macroAux_16bit, in that order.
        /// </summary>
        public int application = 1;
        public RemIO_LinkType linkType = RemIO_LinkType.NULL;

        public DeviceProperty<short> localAux = new DeviceProperty<short>(5120);
        public DeviceProperty<short> local_R1toR2 = new DeviceProperty<short>(5122);
        public DeviceProperty<short> local_R1toR16 = new DeviceProperty<short>(5123);
        public DeviceProperty<short> remoteAux = new DeviceProperty<short>(5121);
        public DeviceProperty<short> remote_R1toR2 = new DeviceProperty<short>(5131);
        public DeviceProperty<short> remote_R1toR16 = new DeviceProperty<short>(5132);
        public DeviceProperty<byte> serialPort = new DeviceProperty<byte>(11240);
        public DeviceProperty<byte> remoteStationID = new DeviceProperty<byte>(11239);

        /// <summary>
        /// Each array's length equals the number of bits ReadRemoteIO_Status takes from its
        /// register: 4, 2 or 16.
        /// </summary>
        public bool[] arrbool_LocalDI_16 = new bool[4];
        public bool[] arrbool_LocalRelay_16 = new bool[2];
        public bool[] arrbool_LocalDI_RIO = new bool[16];
        public bool[] arrbool_LocalRelay_RIO = new bool[16];
        public bool[] arrbool_RemoteDI_16 = new bool[4];
        public bool[] arrbool_RemoteRelay_16 = new bool[2];
        public bool[] arrbool_RemoteDI_RIO = new bool[16];
        public bool[] arrbool_RemoteRelay_RIO = new bool[16];

        public RemIOData()
        {
            PopulateBaseProperties();
        }

        /// <summary>
        /// This list is what WriteDataIfAltered passes, taken from the reference object, to
        /// WriteProperties.
        /// </summary>
        protected override void PopulateBaseProperties()
        {
            allProperties.AddRange(new IDeviceProperty[] { localAux, local_R1toR2, local_R1toR16,
                remoteAux, remote_R1toR2, remote_R1toR16, serialPort, remoteStationID });
        }

        //*********************************************
        public bool ReadAllData()
        {
            Logging.LogToFile("Reading Remote I/O");
            if (!ReadAllProperties())
                return false;

            // Builds the sixteen values 315, 317, …, 345 (step 2) that are written into the block
            // starting at register 4631.
            int regAddy = 315;
            ushort[] data = new ushort[16];
            for (int iLoop = 0; iLoop < 16; iLoop++)
            {
                data[iLoop] = (ushort)regAddy;
                regAddy += 2;
            }
            if (!TcpRtuWrap.WriteRegisterBlock(4631, (ushort)16, data))
                return false;

            ushort[] pusTempBuffer = null;

            // If reading the block at 4631 back fails, the method returns false before application
            // and linkType are read.
            if (!TcpRtuWrap.ReadRegisterBlock(ref pusTempBuffer, 4631, (ushort)16))
                return false;

            ushort[] pucTemp = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref pucTemp, RegMap_Zen16.macroAux_16bit, (ushort)2))
                return false;

            // The first register becomes application, and the second is cast to RemIO_LinkType.
            application = (int)pucTemp[0];
            linkType = (RemIO_LinkType)pucTemp[1];

            return true;
        }

        protected override void PostReadProcessing() { }

        //*********************************************
        //*********************************************
        public bool WriteDataIfAltered(RemIOData remIO_Reference, Device configData)
        {
            // Compares this object with a reference copy and writes only what differs. Application
            // and linkType are always written together as one two-register block, even if only one
            // of them changed. Any failed write returns false at once, and earlier writes stay in
            // place.
            if (remIO_Reference.application != application || remIO_Reference.linkType != linkType)
            {
                if (!TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.macroAux_16bit, (ushort)2,
                    new ushort[] { (ushort)application, (ushort)linkType }))
                {
                    return false;
                }
            }

            // The newly selected port becomes RTU master with station ID 100. If the previously
            // selected port (the reference value) was 1 or 2, it is put back to RTU slave with
            // station ID 1. For example, moving from port 2 to port 3 makes port 3 the master and
            // port 2 a slave.
            if (remIO_Reference.serialPort.value != serialPort.value)
            {
                Port port = configData.GetPortUsingNum(serialPort.value);
                if (!port.WritePortMode(Port.Mode.MB_RTU_MASTER))
                    return false;

                if (!port.WriteStationIDForPort(100))
                    return false;

                int rs485Port = remIO_Reference.serialPort.value;
                if (rs485Port == 1 || rs485Port == 2)
                {
                    Port slavePort = configData.GetPortUsingNum(rs485Port);
                    if (!slavePort.WritePortMode(Port.Mode.MB_RTU_SLAVE))
                        return false;

                    if (!slavePort.WriteStationIDForPort(1))
                        return false;
                }
            }
  
            // The property writes, including the new serialPort value, happen only after the port
            // mode and station ID writes above have succeeded.
            return WriteProperties(remIO_Reference.allProperties);
        }

        protected override void PreWriteProcessing(List<IDeviceProperty> allProperties_Reference) { }
        //*********************************************



        //*********************************************
        public bool ReadRemoteIO_LinkStatus()
        {
            ushort[] data = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref data, 11339, 1))
                return false;

            linkStatus = data[0];

            return true;
        }

        /// <summary>
        /// Reads eight single registers of local and remote inputs and relays, then turns each into
        /// a bool array, one element per bit.
        /// </summary>
        public bool ReadRemoteIO_Status()
        {
            int regAddy_LocalDI_16 = 4107;
            int regAddy_LocalRelay_16 = 8204;
            int regAddy_LocalDI_RIO = 4102;
            int regAddy_LocalRelay_RIO = 4098;
            int regAddy_RemoteDI_16 = 5140;
            int regAddy_RemoteRelay_16 = 5149;
            int regAddy_RemoteDI_RIO = 5141;
            int regAddy_RemoteRelay_RIO = 5150;

            // The arrays are reset first, so a failed read returns with every flag false rather
            // than with the values from the last read.
            arrbool_LocalDI_16 = new bool[4];
            arrbool_LocalRelay_16 = new bool[2];
            arrbool_LocalDI_RIO = new bool[16];
            arrbool_LocalRelay_RIO = new bool[16];
            arrbool_RemoteDI_16 = new bool[4];
            arrbool_RemoteRelay_16 = new bool[2];
            arrbool_RemoteDI_RIO = new bool[16];
            arrbool_RemoteRelay_RIO = new bool[16];

            ushort[] lc_d16 = null;
            ushort[] lc_r16 = null;
            ushort[] lc_dio16 = null;
            ushort[] lc_rel01to16 = null;
            ushort[] r_d16 = null;
            ushort[] r_r16 = null;
            ushort[] r_dio16 = null;
            ushort[] r_rel01to16 = null;

            // All eight reads must succeed before any array is filled.
            if (!TcpRtuWrap.ReadRegisterBlock(ref lc_d16, regAddy_LocalDI_16, 1))
                return false;

            if (!TcpRtuWrap.ReadRegisterBlock(ref lc_r16, regAddy_LocalRelay_16, 1))
                return false;

            if (!TcpRtuWrap.ReadRegisterBlock(ref lc_dio16, regAddy_LocalDI_RIO, 1))
                return false;

            if (!TcpRtuWrap.ReadRegisterBlock(ref lc_rel01to16, regAddy_LocalRelay_RIO, 1))
                return false;

            if (!TcpRtuWrap.ReadRegisterBlock(ref r_d16, regAddy_RemoteDI_16, 1))
                return false;

            if (!TcpRtuWrap.ReadRegisterBlock(ref r_r16, regAddy_RemoteRelay_16, 1))
                return false;

            if (!TcpRtuWrap.ReadRegisterBlock(ref r_dio16, regAddy_RemoteDI_RIO, 1))
                return false;

            if (!TcpRtuWrap.ReadRegisterBlock(ref r_rel01to16, regAddy_RemoteRelay_RIO, 1))
                return false;

            // Element i is Helper.IsBitSet(i, register value); the 4- and 2-element arrays use
            // only the first bits of their registers.
            for (int i = 0; i < 4; i++)
                arrbool_LocalDI_16[i] = Define.Utilities.Helper.IsBitSet(i, lc_d16[0]);

            for (int i = 0; i < 2; i++)
                arrbool_LocalRelay_16[i] = Define.Utilities.Helper.IsBitSet(i, lc_r16[0]);

            for (int i = 0; i < 16; i++)
                arrbool_LocalDI_RIO[i] = Define.Utilities.Helper.IsBitSet(i, lc_dio16[0]);

            for (int i = 0; i < 16; i++)
                arrbool_LocalRelay_RIO[i] = Define.Utilities.Helper.IsBitSet(i, lc_rel01to16[0]);

            for (int i = 0; i < 4; i++)
                arrbool_RemoteDI_16[i] = Define.Utilities.Helper.IsBitSet(i, r_d16[0]);

            for (int i = 0; i < 2; i++)
                arrbool_RemoteRelay_16[i] = Define.Utilities.Helper.IsBitSet(i, r_r16[0]);

            for (int i = 0; i < 16; i++)
                arrbool_RemoteDI_RIO[i] = Define.Utilities.Helper.IsBitSet(i, r_dio16[0]);

            for (int i = 0; i < 16; i++)
                arrbool_RemoteRelay_RIO[i] = Define.Utilities.Helper.IsBitSet(i, r_rel01to16[0]);

            return true;
        }
        //*********************************************
    }
}
