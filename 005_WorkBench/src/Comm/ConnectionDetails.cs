namespace WorkBench.Comm
{
    /// <summary>
    /// Encapsulates the different elements of a Modbus TCP, RTU, or ASCII connection
    /// </summary>
    public class ConnectionDetails
    {
        /// <summary>
        /// Returns a string of the connection settings
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(Name))
            {
                switch (transport)
                {
                    case ModbusTransport.TCP: return string.Format("{0}:{1}", Hostname, TcpPort);
                    case ModbusTransport.RTU: case ModbusTransport.ASCII: return ComPort ?? "";
                    default: throw new System.ApplicationException("Invalid connection details. Unable to convert to string.");
                }
            }

            return Name;
        }

        /// <summary>
        /// Options for the modbus transport method to use
        /// </summary>
        public enum ModbusTransport
        {
            RTU,
            TCP,
            ASCII
        }

        public ModbusTransport transport = ModbusTransport.RTU;
        public byte slaveId = 1;
        public string Name = "";

        public string ComPort = "";
        public int Baud = 115200;

        public string Hostname = "192.168.4.1";
        public int TcpPort = 502;

        public bool highSpeed = true;

        public bool extendedFrames = true;

        public System.DateTime lastUpdated = System.DateTime.MinValue;
    }
}
