/*
 * These tests check ProductInfo, which is built for a software type and an OEM. ParseProductInfo
 * turns a colon-separated label, whose first field is its format version, into a StampProductInfo
 * passed by ref. GetFullStampableProductCode_Zens builds such a label back from a stamp. The
 * supported device set, the display names and the feature flags all depend on the constructor's
 * two arguments.
 */
using Define.ProductInfo;
using Xunit;

namespace WorkBench.Tests
{
	public class ProductInfoTests
	{
		[Fact]
		public void ParseProductInfo_VersionsAndFailures()
		{
			ProductInfo info = new ProductInfo(SoftwareType.WORKBENCH, OEM_Comp.DEFINE);
			StampProductInfo stamp = null;

			// Version 1: type, power supply, port 1; ports 2 and 3 absent
			Assert.True(info.ParseProductInfo("1:ZEN-16:HV:RS485", ref stamp));
			Assert.Equal(DeviceType.ZEN_16, stamp.deviceType);
			Assert.Equal(DeviceGeneration.NULL, stamp.deviceGeneration);
			Assert.Equal(PowerSupplyType.HV, stamp.powerSupply);
			// Version 1 names one port, yet the list still holds three entries, padded with NONE.
			Assert.Equal(new[] { PortType.RS485, PortType.NONE, PortType.NONE }, stamp.listPortTypes.ToArray());

			// Version 2, G3 with an RTU port: the product is the G3 Zen RTU; missing ports 2/3 default to RS485/RS232
			Assert.True(info.ParseProductInfo("2:ZEN:G3:LV2:RTU", ref stamp));
			Assert.Equal(DeviceType.ZEN_RTU_G3, stamp.deviceType);
			Assert.Equal(DeviceGeneration.G3, stamp.deviceGeneration);
			// The RTU port does not appear in the list; it shows only in the device type and
			// leaves port 1 as NONE.
			Assert.Equal(new[] { PortType.NONE, PortType.RS485, PortType.RS232 }, stamp.listPortTypes.ToArray());

			// Version 3 with short port names
			Assert.True(info.ParseProductInfo("3:G3:RIO:NULL:ETH:232:", ref stamp));
			Assert.Equal(DeviceType.ZEN_RIO, stamp.deviceType);
			Assert.Equal(new[] { PortType.ETH, PortType.RS232, PortType.NONE }, stamp.listPortTypes.ToArray());

			// Unknown version, unknown product, bad power supply: false and the stamp is unset
			foreach (string bad in new[] { "9:ZEN-16:HV:RS485", "1:NOPE:HV:RS485", "1:ZEN-16:XX:RS485", "garbage" })
			{
				Assert.False(info.ParseProductInfo(bad, ref stamp));
				Assert.Equal(DeviceType.NULL, stamp.deviceType);
				Assert.Empty(stamp.listPortTypes.ToArray());
			}
		}

		[Fact]
		public void StampableProductCode_AfterAVersion3String_ParsesBackToTheSameProduct()
		{
			ProductInfo info = new ProductInfo(SoftwareType.WORKBENCH, OEM_Comp.DEFINE);
			StampProductInfo stamp = null;
			Assert.True(info.ParseProductInfo("3:ZEN:G3:LV2:RTU", ref stamp));

			string code = info.GetFullStampableProductCode_Zens(stamp.deviceType, stamp.powerSupply, stamp.listPortTypes[0], stamp.deviceGeneration);
			// The built code names the RTU in the product field, so port 1 is written as NO_PORT,
			// and parsing the code gives back ZEN_RTU_G3.
			Assert.Equal("3:ZEN-RTU:G3:LV2:NO_PORT", code);
			Assert.True(info.ParseProductInfo(code, ref stamp));
			Assert.Equal(DeviceType.ZEN_RTU_G3, stamp.deviceType);
		}

		[Fact]
		public void SupportedDevices_DependOnSoftwareAndOem()
		{
			ProductInfo workbench = new ProductInfo(SoftwareType.WORKBENCH, OEM_Comp.DEFINE);
			Assert.True(workbench.IsSupportedDevice(DeviceType.ZEN_16));
			Assert.False(workbench.IsSupportedDevice(DeviceType.MERLIN));
			Assert.Equal("Zen RTU G3", workbench.GetNameFromType(DeviceType.ZEN_RTU_G3));
			// An unsupported type yields an empty name, not an exception.
			Assert.Equal("", workbench.GetNameFromType(DeviceType.MERLIN));

			// Under TOOLBOX the supported set flips: MERLIN is in and ZEN_16 is out.
			ProductInfo toolbox = new ProductInfo(SoftwareType.TOOLBOX, OEM_Comp.DEFINE);
			Assert.True(toolbox.IsSupportedDevice(DeviceType.MERLIN));
			Assert.True(toolbox.allTransmittersSupported);
			Assert.True(toolbox.twinLinkSupported);
			Assert.False(toolbox.IsSupportedDevice(DeviceType.ZEN_16));

			// The same software with another OEM turns both feature flags off.
			ProductInfo oemToolbox = new ProductInfo(SoftwareType.TOOLBOX, OEM_Comp.IXTAVIA);
			Assert.False(oemToolbox.allTransmittersSupported);
			Assert.False(oemToolbox.twinLinkSupported);
		}
	}
}
