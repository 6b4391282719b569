/*
 * Static helpers shared by the data classes. The GetMostRecent methods look up a channel, module
 * or slot first in configDataAlt and fall back to configDataInit, so an entry in configDataAlt
 * takes precedence. Any exception, including a null device, comes back as null. The CopyDataClass
 * overloads copy configuration from one object to another; the modem, Wi-Fi and XPort Pro
 * overloads pass their shared plugin fields through a private PluginBase overload. The last two
 * methods turn sensor type and range enums into display text.
 */
using System;
using Define.ModbusMaster;
using Define.Utilities;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
	// A globally shared place to group related methods that don't elsewhere belong
	internal class DataClassHelper
	{
		/// <summary>
		/// Returns configDataAlt's entry when it has one for the channel, else configDataInit's. If
		/// neither has it, the -1 index goes straight to the indexer; for a list or array that
		/// throws, and the catch returns null.
		/// </summary>
		public static IMDataClass GetMostRecentIMdata(string channel, Device configDataInit,
			Device configDataAlt)
		{
			try
			{
				var altIndex = configDataAlt.GetIMdataIndexUsingChanNum(channel);

				if (altIndex != -1)
				{
					return configDataAlt.listIMdata[altIndex];
				}

				var initIndex = configDataInit.GetIMdataIndexUsingChanNum(channel);

				return configDataInit.listIMdata[initIndex];
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Same lookup order as GetMostRecentIMdata, for auxiliary channels; a channel missing from
		/// both devices ends in null through the catch.
		/// </summary>
		public static AuxDataClass GetMostRecentAuxData(string channel, Device configDataInit,
			Device configDataAlt)
		{
			try
			{
				var altIndex = configDataAlt.GetAuxDataIndexUsingChanNum(channel);

				if (altIndex != -1)
				{
					return configDataAlt.listAuxData[altIndex];
				}
				else
				{
					var initIndex = configDataInit.GetAuxDataIndexUsingChanNum(channel);
					return configDataInit.listAuxData[initIndex];
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Keyed by module number, which arrives in the channel parameter; alt is searched first,
		/// then init.
		/// </summary>
		public static DIODataClass GetMostRecentDioData(string channel, Device configDataInit,
			Device configDataAlt)
		{
			try
			{
				var altIndex = configDataAlt.GetDioDataIndexUsingModuleNum(channel);

				if (altIndex != -1)
				{
					return configDataAlt.listDIOData[altIndex];
				}
				else
				{
					var initIndex = configDataInit.GetDioDataIndexUsingModuleNum(channel);
					return configDataInit.listDIOData[initIndex];
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Uses GeSensorDataIndexUsingChanNum on both devices, alt first.
		/// </summary>
		public static SensorDataClass GetMostRecentSensorData(string channel,
			Device configDataInit, Device configDataAlt)
		{
			try
			{
				var altIndex = configDataAlt.GeSensorDataIndexUsingChanNum(channel);

				if (altIndex != -1)
				{
					return configDataAlt.listSensorData[altIndex];
				}
				else
				{
					var initIndex = configDataInit.GeSensorDataIndexUsingChanNum(channel);
					return configDataInit.listSensorData[initIndex];
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Keyed by configuration slot rather than channel; alt first, then init.
		/// </summary>
		public static GenericMbDataClass GetMostRecentMbData(string configSlot, Device configDataInit,
			Device configDataAlt)
		{
			try
			{
				var altIndex = configDataAlt.GetMbDataIndexUsingSlotNum(configSlot);

				if (altIndex != -1)
				{
					return configDataAlt.listMBData[altIndex];
				}
				else
				{
					var initIndex = configDataInit.GetMbDataIndexUsingSlotNum(configSlot);
					return configDataInit.listMBData[initIndex];
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Keyed by the channel string; alt first, init second.
		/// </summary>
		public static AODataClass GetMostRecentAOData(string channel, Device configDataInit,
			Device configDataAlt)
		{
			try
			{
				var altIndex = configDataAlt.GetAODataIndexUsingChannelString(channel);

				if (altIndex != -1)
				{
					return configDataAlt.listAOData[altIndex];
				}
				else
				{
					var initIndex = configDataInit.GetAODataIndexUsingChannelString(channel);
					return configDataInit.listAOData[initIndex];
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Keyed by the channel string; an entry in configDataAlt wins.
		/// </summary>
		public static RelayDataClass GetMostRecentRelayData(string channel, Device configDataInit,
			Device configDataAlt)
		{
			try
			{
				var altIndex = configDataAlt.GetRelayDataIndexUsingChannelString(channel);

				if (altIndex != -1)
				{
					return configDataAlt.listRelayData[altIndex];
				}
				else
				{
					var initIndex = configDataInit.GetRelayDataIndexUsingChannelString(channel);
					return configDataInit.listRelayData[initIndex];
				}
			}
			catch (Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// Keyed by the SP number passed in the channel parameter.
		/// </summary>
		public static SPDataClass GetMostRecentSPdata(string channel, Device configDataInit,
			Device configDataAlt)
		{
			try
			{
				var altIndex = configDataAlt.GetSPdataIndexUsingSPnum(channel);
				if (altIndex != -1)
				{
					return configDataAlt.listSPdata[altIndex];
				}
				else
				{
					var initIndex = configDataInit.GetSPdataIndexUsingSPnum(channel);
					return configDataInit.listSPdata[initIndex];
				}
			}
			catch (Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// Keyed by the channel string; alt first, then init.
		/// </summary>
		public static TempControlDataClass GetMostRecentTCData(string channel, Device configDataInit,
			Device configDataAlt)
		{
			try
			{
				var altIndex = configDataAlt.GetTCdataIndexUsingChannelString(channel);

				if (altIndex != -1)
				{
					return configDataAlt.listTCData[altIndex];
				}
				else
				{
					var initIndex = configDataInit.GetTCdataIndexUsingChannelString(channel);
					return configDataInit.listTCData[initIndex];
				}
			}
			catch (Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// Unlike the other lookups, a -1 from configDataInit is checked and returns null directly
		/// instead of relying on the catch.
		/// </summary>
		public static SecondaryDataClass GetMostRecentSecondaryData(string channel,
			Device configDataInit, Device configDataAlt)
		{
			try
			{
				var altIndex = configDataAlt.GetSecDataIndexUsingChanNum(channel);

				if (altIndex != -1)
				{
					return configDataAlt.listSecData[altIndex];
				}
				else
				{
					var initIndex = configDataInit.GetSecDataIndexUsingChanNum(channel);
					if (initIndex == -1)
						return null;
					return configDataInit.listSecData[initIndex];
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Copies the read flag, application and link type, then every value in allProperties
		/// through CopyConfigData.
		/// </summary>
		public static void CopyDataClass(RemIOData source, ref RemIOData destination)
		{
			destination.hasBeenRead = source.hasBeenRead;

			destination.application = source.application;
			destination.linkType = source.linkType;

			destination.CopyConfigData(source.allProperties);
		}

		/// <summary>
		/// Copies config values, then the shared plugin fields. A ref argument must be a variable
		/// of exactly PluginBase, hence the local. It refers to the same object, so the fields land
		/// on destination.
		/// </summary>
		public static void CopyDataClass(ModemData source, ref ModemData destination)
		{
			destination.CopyConfigData(source.allProperties);

			var basePlugin = (PluginBase)destination;
			CopyDataClass(source, ref basePlugin);
		}

		/// <summary>
		/// Same two steps as the ModemData overload.
		/// </summary>
		public static void CopyDataClass(WifiData source, ref WifiData destination)
		{
			destination.CopyConfigData(source.allProperties);

			var basePlugin = (PluginBase)destination;
			CopyDataClass(source, ref basePlugin);
		}

		public static void CopyDataClass(XPortProData source, ref XPortProData destination)
		{
			destination.CopyConfigData(source.allProperties);

			var basePlugin = (PluginBase)destination;
			CopyDataClass(source, ref basePlugin);
		}

		/// <summary>
		/// Copies the read flag and the allProperties values only.
		/// </summary>
		public static void CopyDataClass(EthernetData source, ref EthernetData destination)
		{
			destination.hasBeenRead = source.hasBeenRead;
			destination.CopyConfigData(source.allProperties);
		}

		/// <summary>
		/// Copies only the four IP settings; hasBeenRead is not touched.
		/// </summary>
		public static void CopyDataClass(XPortDataClass source, ref XPortDataClass destination)
		{
			destination.ipAssignmentType = source.ipAssignmentType;
			destination.ipAdd = source.ipAdd;
			destination.subnetmask = source.subnetmask;
			destination.defaultGateway = source.defaultGateway;
		}

		/// <summary>
		/// A null source leaves destination unchanged. Otherwise the four feature mask fields and
		/// the read flag are copied.
		/// </summary>
		public static void CopyDataClass(DeviceInfo source, ref DeviceInfo destination)
		{
			if (source == null)
				return;

			destination.featureEnabledMask1 = source.featureEnabledMask1;
			destination.featureDisabledMask1 = source.featureDisabledMask1;
			destination.featureLockedMask1 = source.featureLockedMask1;
			destination.featureLockedConfirm1 = source.featureLockedConfirm1;
			destination.hasBeenRead = source.hasBeenRead;
		}

		/// <summary>
		/// Copies the plugin fields common to the modem, Wi-Fi and XPort Pro data, including the
		/// dynamic DNS user name and password.
		/// </summary>
		private static void CopyDataClass(PluginBase source, ref PluginBase destination)
		{
			destination.hasBeenRead = source.hasBeenRead;
			destination.customApp = source.customApp;

			destination.dynDNSEnabled = source.dynDNSEnabled;
			destination.dynDNSUserName = source.dynDNSUserName;
			destination.dynDNSPassword = source.dynDNSPassword;
		}

		/// <summary>
		/// Maps a sensor type to display text. The range only matters for V, where mV_0to200 shows
		/// "mV". Types without a case return an empty string.
		/// </summary>
		public static string GetSensorTypeText_IM(SensorType sensorType, SensorRange sensorRange)
		{
			var theText = "";
			switch (sensorType)
			{
				case SensorType.TC:
				{
					theText = "Thermocouple";
					break;
				}

				case SensorType.RTD:
				{
					theText = "RTD";
					break;
				}

				case SensorType.mA:
				{
					theText = "mA";
					break;
				}

				case SensorType.V:
				{
					if (sensorRange == SensorRange.mV_0to200)
					{
						theText = "mV";
					}
					else
					{
						theText = "V";
					}

					break;
				}

				case SensorType.PULSE:
				{
					theText = "Digital Pulse";
					break;
				}

				case SensorType.POT:
				{
					theText = "Potentiometer";
					break;
				}
				case SensorType.Current:
				{
					theText = "Define Current Sensor";
					break;
				}
				case SensorType.Atten:
				{
					theText = "Define Attenuator";
					break;
				}
			}

			return theText;
		}

		/// <summary>
		/// Maps a range to display text. Several ranges share a label, and ranges without a case
		/// return an empty string.
		/// </summary>
		public static string GetSensorRangeValText_IM(SensorRange sensorRange)
		{
			var tempStr = "";
			switch (sensorRange)
			{
				case SensorRange.J:
				{
					tempStr = "J Type";
					break;
				}

				case SensorRange.K:
				{
					tempStr = "K Type";
					break;
				}

				case SensorRange.R:
				{
					tempStr = "R Type";
					break;
				}

				case SensorRange.S:
				{
					tempStr = "S Type";
					break;
				}

				case SensorRange.T:
				{
					tempStr = "T Type";
					break;
				}

				case SensorRange.B:
				{
					tempStr = "B Type";
					break;
				}

				case SensorRange.N:
				{
					tempStr = "N Type";
					break;
				}

				case SensorRange.E:
				{
					tempStr = "E Type";
					break;
				}

				case SensorRange.PT100_1dp:
				{
					tempStr = "Pt100";
					break;
				}

				case SensorRange.PT100_1dp_DIN:
				{
					tempStr = "Pt100 DIN";
					break;
				}

				case SensorRange.PT100_1dp_JIS:
				{
					tempStr = "Pt100 JIS";
					break;
				}

				case SensorRange.PT100_1dp_CN10:
				{
					tempStr = "CN10";
					break;
				}

				case SensorRange.PT1000_1dp:
				{
					tempStr = "Pt1000";
					break;
				}

				case SensorRange.PT1000_1dp_DIN:
				{
					tempStr = "Pt1000 DIN";
					break;
				}

				case SensorRange.PT1000_1dp_JIS:
				{
					tempStr = "Pt1000 JIS";
					break;
				}

				// The two-decimal Pt100 range shares the one-decimal label, so resolution does not
				// show in the text.
				case SensorRange.PT100_2dp:
				{
					tempStr = "Pt100";
					break;
				}

				case SensorRange.PT1000_2dp:
				{
					tempStr = "Pt1000";
					break;
				}

				case SensorRange.mA_0to20:
				{
					tempStr = "0-20mA";
					break;
				}

				case SensorRange.mA_4to20:
				{
					tempStr = "4-20mA";
					break;
				}

				// Flow-rate variants show the same text as the plain current and voltage ranges.
				case SensorRange.mA_0to20_flowRate:
				{
					tempStr = "0-20mA";
					break;
				}

				case SensorRange.mA_4to20_flowRate:
				{
					tempStr = "4-20mA";
					break;
				}

				case SensorRange.V_0to1:
				{
					// Reads the global Solnonix.device at each call, so the label follows
					// whichever device is current.
					if (Solnonix.device.isMerlinSentry)
					{
						tempStr = "-200mV to 1V";
					}
					else
					{
						tempStr = "0-1V";
					}

					break;
				}

				case SensorRange.V_0to10:
				{
					tempStr = "0-10V";
					break;
				}

				case SensorRange.V_0to5:
				{
					tempStr = "0-5V";
					break;
				}

				case SensorRange.V_0to10_flowRate:
				{
					tempStr = "0-10V";
					break;
				}

				case SensorRange.V_neg10to10_DC:
				{
					tempStr = "+/-10V";
					break;
				}

				case SensorRange.V_neg10to30_DC:
				{
					tempStr = "-10 to 30V";
					break;
				}

				case SensorRange.V_0to18:
				{
					tempStr = "0-18V";
					break;
				}

				case SensorRange.V_300_DC:
				{
					tempStr = "0-300V";
					break;
				}

				case SensorRange.mV_0to200:
				{
					// Shows +/-200mV when isMerlinSentry is set, 0-200mV otherwise.
					if (Solnonix.device.isMerlinSentry)
					{
						tempStr = "+/-200mV";
					}
					else
					{
						tempStr = "0-200mV";
					}

					break;
				}

				case SensorRange.CountFast:
				{
					tempStr = "General Fast Counter";
					break;
				}

				case SensorRange.CountDebounced:
				{
					tempStr = "General Debounced Counter";
					break;
				}

				case SensorRange.FreqGen:
				{
					tempStr = "General Frequency";
					break;
				}

				case SensorRange.FlowCount:
				{
					tempStr = "Flow Count";
					break;
				}

				case SensorRange.FlowRate:
				{
					tempStr = "Flow Rate";
					break;
				}

				case SensorRange.RPM:
				{
					tempStr = "RPM";
					break;
				}
				case SensorRange.POT_0to1:
				{
					tempStr = "Low Range (<2 kOhms)";
					break;
				}

				case SensorRange.POT_0to18:
				{
					tempStr = "High Range (>2 kOhms)";
					break;
				}
				// Current sensor ranges collapse to their family label; the numeric part of the
				// enum name is not shown.
				case SensorRange.Current_010_100:
				{
					tempStr = "ACCS-010";
					break;
				}
				case SensorRange.Current_010_150:
				{
					tempStr = "ACCS-010";
					break;
				}
				case SensorRange.Current_010_200:
				{
					tempStr = "ACCS-010";
					break;
				}
				case SensorRange.Current_420L_010:
				{
					tempStr = "ACCS-420-L";
					break;
				}
				case SensorRange.Current_420L_020:
				{
					tempStr = "ACCS-420-L";
					break;
				}
				case SensorRange.Current_420L_050:
				{
					tempStr = "ACCS-420-L";
					break;
				}
				case SensorRange.Current_420_100:
				{
					tempStr = "ACCS-420";
					break;
				}
				case SensorRange.Current_420_150:
				{
					tempStr = "ACCS-420";
					break;
				}
				case SensorRange.Current_420_200:
				{
					tempStr = "ACCS-420";
					break;
				}
				case SensorRange.Atten_1dp:
				{
					tempStr = "0-1000.0V";
					break;
				}
				case SensorRange.Atten_2dp:
				{
					tempStr = "0-100.00V";
					break;
				}
			}

			return tempStr;
		}
	}
}
