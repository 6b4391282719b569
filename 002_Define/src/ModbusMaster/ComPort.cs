namespace Define.ModbusMaster
{
	/// <summary>
	/// A serial port found on this PC.
	/// </summary>
	public class ComPort
	{
		public string portName;
		public bool isCP210x;		// Silicon Labs CP210x USB bridge (the programming port cable)

		public ComPort(string portName, bool isCP210x)
		{
			this.portName = portName;
			this.isCP210x = isCP210x;
		}
	}
}
