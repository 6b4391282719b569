using ModbusRegisterInfo;
using Nimbus3_TALDEVANRegMap;
using Xunit;

namespace WorkBench.Tests
{
	public class RegisterMapTests
	{
		[Fact]
		public void Nim3Map_LegacyMapLookupsByGroupName()
		{
			Nim3Map map = new Nim3Map(Nim3TALDEVANLegacyMap_v3.SLAVE_ADDRESS, Nim3TALDEVANLegacyMap_v3.BuildLegacyDynamicMapObject());

			RegisterInfo deviceType = map["SYS_INFO.DEVICE_TYPE"];
			Assert.Same(Nim3TALDEVANLegacyMap_v3.SYS_INFO.DEVICE_TYPE, deviceType);
			Assert.Equal(16565, deviceType.Address);
			Assert.Equal(RegisterInfo.RegType.HoldingReg, deviceType.RegisterType);

			// Omitted registers sit in the "<GROUP>.OMMITTED" groups that the WorkBench maps read
			Assert.Contains("WIFI.OMMITTED", map.map.groups.Keys);
			Assert.Contains("MODBUS.OMMITTED", map.map.groups.Keys);
			Assert.Same(Nim3TALDEVANLegacyMap_v3.WIFI.Omitted.SCAN_BUSY, map["WIFI.OMMITTED.SCAN_BUSY"]);

			// A register in another group, an unknown group or no group at all is not found
			Assert.Null(map["WIFI.DEVICE_TYPE"]);
			Assert.Null(map["NOGROUP.DEVICE_TYPE"]);
			Assert.Null(map["DEVICE_TYPE"]);

			// A copy for the map's station keeps the frame address and names the station
			RegisterInfo forStation = new RegisterInfo(deviceType, map.SlaveAddress);
			Assert.Equal(250, forStation.StationId);
			Assert.Equal(16565, forStation.FrameAddress);
			Assert.Equal(32u, forStation.StrMaxRegs);
		}
	}
}
