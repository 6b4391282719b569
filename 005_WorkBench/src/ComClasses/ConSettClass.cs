/*
 * Holds the connection settings as plain public fields, one group per interface. conType names the
 * interface kind, and each group keeps its own station ID, which starts at 1.
 */
namespace WorkBench.ComClasses
{
    internal class ConSettClass
    {
        #region CLASS ELEMENTS 
        public Define.ModbusMaster.ConType conType = Define.ModbusMaster.ConType.COM_Prog;

        //Prog Schnittstelle
        public int statID_Prog = 1;
        public string comPort_Prog = "";

        //COM Schnittstelle
        public int statID_RTU = 1;
        public string comPort_RTU = "";
        /// <summary>
        /// Stays at -1 until a baud rate is assigned.
        /// </summary>
        public int lastBaudRate = -1;

        //TCP Schnittstelle
        public int statID_TCP = 1;
        public int timeout_TCP = 1000;
        public string IP_TCP = "";
        /// <summary>
        /// 502 is the standard Modbus TCP port. The modem group uses the same default.
        /// </summary>
        public int port_TCP = 502;

        //Modem Schnittstelle
        public int statID_Modem = 1;
        public string IP_Modem = "";
        public int port_Modem = 502;

        #endregion
    }
}
