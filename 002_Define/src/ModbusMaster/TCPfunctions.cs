namespace Define.ModbusMaster
{
	public static class TCPfunctions
	{
		internal static byte[] lastReceivedData = new byte[0];

		/// <summary>
		/// The data bytes of the last raw read over a TCP link, as the device sent them (high byte of each register first).
		/// </summary>
		public static byte[] GetLastReceivedData()
		{
			return lastReceivedData;
		}
	}
}
