namespace Define.ModbusMaster
{
	/// <summary>
	/// How WorkBench reaches the device. The connect screen draws the tabs for the values 0..2
	/// and the connection settings table stores 0..3, so those four keep their numbers.
	/// The other names are other spellings of the same links used by older screens.
	/// </summary>
	public enum ConType
	{
		NONE = -1,

		ProgPort = 0,				// programming port (CP210x USB serial), Modbus RTU
		RTU = 1,					// RS232/RS485 serial port, Modbus RTU
		TCP360 = 2,					// Modbus TCP over a socket
		ZigBee = 3,
		OVER_TCP = 4,				// Modbus RTU frames carried over a TCP socket
		UDP = 5,
		NIM = 6,
		USBNim = 7,
		USBFTDI = 8,

		COM_Prog = ProgPort,
		OVER_USB = ProgPort,
		RTU_SERIAL = RTU,
		OVER_RTU = RTU,
		TCP = TCP360,
		ETHERNET = TCP360,
		OVER_ETHERNET = TCP360,
		RTU_TCP = OVER_TCP
	}
}
