using System.Collections.Generic;
using Define.ProductInfo;
using Xunit;

namespace WorkBench.Tests
{
	// The catalogue as the program builds it (Solnonix: SoftwareType.WorkBench3, OEM_Comp.Standard),
	// read back under the names the program uses (Nimbus3, Zen16 ... are 006's ZEN_IOT_G3, ZEN_16 ...).
	public class ProductInfoCatalogueTests
	{
		[Fact]
		public void ParseProductInfo_G3ZenIotLabel_GivesNimbus3WithItsPorts()
		{
			ProductInfo catalogue = new ProductInfo(SoftwareType.WorkBench3, OEM_Comp.Standard);
			StampProductInfo stamp = null;

			Assert.True(catalogue.ParseProductInfo("3:ZEN:G3:LV2:WIFI:485:232", ref stamp));

			Assert.Equal(DeviceType.Nimbus3, stamp.deviceType);
			Assert.Equal(DeviceGeneration.G3, stamp.deviceGeneration);
			Assert.Equal(PowerSupplyType.LV2, stamp.powerSupply);
			Assert.Equal(new List<PortType> { PortType.WIFI, PortType.RS485, PortType.RS232 }, stamp.listPortTypes);
		}
	}
}
