/*
 * Holds one data source's ID and name, whether it is online, its device serial, and a sample count
 * the constructor leaves at zero.
 */
namespace WorkBench.DataClasses
{
	public class DataSource
	{
		public int dataSourceID = 0;
		public string dataSourceName;
		public bool isOnlineSource = false;
		public string onlineDevSerial = "";
		public int sampleCount = 0;

		public DataSource(int dataSourceID, string dataSourceName, bool isOnlineSource, string onlineDevSerial)
		{
			this.dataSourceID = dataSourceID;
			this.dataSourceName = dataSourceName;
			this.isOnlineSource = isOnlineSource;
			this.onlineDevSerial = onlineDevSerial;
		}
	}
}
