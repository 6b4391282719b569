namespace Nim3DeviceUtilities
{
	/// <summary>
	/// File details as the device's file interface reports them (Nim3FileTransfer.ReadFileInfo).
	/// </summary>
	public class FileInfo
	{
		public ushort handle;
		public FileFlags flags;
		public long time;
		public long size;
		public long position;
	}

	/// <summary>
	/// The file flags register: bit 0 read enabled, bit 1 write enabled, bit 2 append (as OpenFile sets them).
	/// </summary>
	public struct FileFlags
	{
		public readonly ushort value;

		public FileFlags(ushort value)
		{
			this.value = value;
		}
	}
}
