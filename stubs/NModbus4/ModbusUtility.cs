// Stand-in for the NModbus4 package (see SlaveException.cs).
namespace Modbus.Utility
{
	public static class ModbusUtility
	{
		/// <summary>
		/// CRC-16/MODBUS (polynomial 0xA001 reflected, initial value 0xFFFF) over the data,
		/// returned low byte first, as it is sent on the line. Over a frame plus its CRC it gives {0, 0}.
		/// </summary>
		public static byte[] CalculateCrc(byte[] data)
		{
			ushort crc = 0xFFFF;
			foreach (byte b in data)
			{
				crc ^= b;
				for (int bit = 0; bit < 8; bit++)
				{
					if ((crc & 1) != 0)
						crc = (ushort)((crc >> 1) ^ 0xA001);
					else
						crc >>= 1;
				}
			}
			return new byte[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
		}
	}
}
