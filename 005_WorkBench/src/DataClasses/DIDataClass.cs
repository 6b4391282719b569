/*
 * Models one digital-input channel. The constructor maps the channel number to register addresses
 * and registers the properties in allProperties. Read pulls those properties from the device and
 * derives sensorTypeDI and scaleOffsetType from the raw mode registers. The clone constructor
 * copies another instance's values into freshly addressed properties. The cloud-status flag is one
 * bit of a register whose address from RegMap_Gen does not depend on the channel, and the channel
 * number picks the bit. Read adds the span or flow-rate properties to allProperties only when the
 * scale/offset type needs them, so the list's contents depend on the last Read.
 */
using System.Runtime.Serialization;
using System.Windows.Forms;
using Define;
using Define.Utilities;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
	public class DIDataClass : BaseChannelDataClass
	{
		#region Config Data Class

		/// <summary>
		/// Not read from a register of its own: Read derives it from counterMode and sensorType,
		/// and the clone constructor and AssignSimulationValues set it directly.
		/// </summary>
		public SensorTypeDI sensorTypeDI;

		/// <summary>
		/// Reads or writes bit channelAsInt - 1 of cloudStatusReg.value; for example, channel "3"
		/// uses bit 2. It is marked to be skipped by data-contract serialization, and the flag's
		/// state lives in cloudStatusReg.value.
		/// </summary>
		[IgnoreDataMember]
		public bool cloudStatus
		{
			get
			{
				return Helper.IsBitSet(channelAsInt - 1, (uint) cloudStatusReg.value);
			}
			set
			{
				Helper.SetOrClearBit(value, channelAsInt - 1, ref cloudStatusReg.value);
			}
		}

		/// <summary>
		/// Derived by Read from the raw offsetScaleType register, where values above 11 fall back
		/// to 0.
		/// </summary>
		public ScaleOffsetType scaleOffsetType;

		public DeviceProperty<int> offset;

		public DeviceProperty<float> scalar;

		public DeviceProperty<byte> aveSamples;
		public DeviceProperty<ushort> aveWindow;
		public DeviceProperty<byte> counterMode;

		public DeviceProperty<ushort> sensorType;
		public DeviceProperty<ushort> offsetScaleType;

		public DeviceProperty<int> zeroIn;
		public DeviceProperty<int> zeroOut;
		public DeviceProperty<int> spanIn;
		public DeviceProperty<int> spanOut;

		public DeviceProperty<float> flowRateKfactorRPM;
		public DeviceProperty<ushort> flowRateOutput;
		public DeviceProperty<ushort> cloudStatusReg;

		public bool scaleOffsetConfigAltered = false;

		#endregion

		#region constructors

		/// <summary>
		/// Leaves every DeviceProperty field null, so Read and PopulateAllProperties need an
		/// instance built by one of the other constructors.
		/// </summary>
		public DIDataClass()
		{
		}

		public DIDataClass(string channel, Device parentDevice) : base(channel, Tab.DI, false, parentDevice)
		{
			// Zero-based index from the one-based channel number. Names, units, offset and scale
			// step two registers per channel, the averaging, mode and format registers step one,
			// and the sensor/scale block steps ten. For example, channel "3" gives counterID 2, so
			// offset sits at offsetReg + 4 and sensorType at sensorTypeReg + 20.
			var counterID = channelAsInt - 1;

			var rm = new RegMap_Gen();

			name = new DeviceProperty<string>(RegMap_DigitalInputs.namesStart + (counterID*2), false);
			engUnits = new DeviceProperty<string>(RegMap_DigitalInputs.untsStart + (counterID*2), false);

			offset = new DeviceProperty<int>(RegMap_DigitalInputs.offsetReg + (counterID*2), false);
			scalar = new DeviceProperty<float>(RegMap_DigitalInputs.scaleReg + (counterID*2), false);

			aveSamples = new DeviceProperty<byte>(RegMap_DigitalInputs.aveSamplesReg + counterID, false);
			aveWindow = new DeviceProperty<ushort>(RegMap_DigitalInputs.aveWindowReg + counterID, false);
			counterMode = new DeviceProperty<byte>(RegMap_DigitalInputs.counterModeReg + counterID, false);
			displayFormat = new DeviceProperty<byte>(RegMap_DigitalInputs.displayFormatReg + counterID, false);

			sensorType = new DeviceProperty<ushort>(RegMap_DigitalInputs.sensorTypeReg + (counterID* 10), false);
			offsetScaleType = new DeviceProperty<ushort>(RegMap_DigitalInputs.scaleOffsetTypeReg + (counterID*10), false);

			zeroIn = new DeviceProperty<int>(RegMap_DigitalInputs.zeroInReg + (counterID*10), false);
			zeroOut = new DeviceProperty<int>(RegMap_DigitalInputs.zeroOutReg + (counterID*10), false);
			spanIn = new DeviceProperty<int>(RegMap_DigitalInputs.spanInReg + (counterID*10), false);
			spanOut = new DeviceProperty<int>(RegMap_DigitalInputs.spanOutReg + (counterID*10), false);

			flowRateKfactorRPM = new DeviceProperty<float>(RegMap_DigitalInputs.flowRateKfactorReg + (counterID*10), false);
			flowRateOutput = new DeviceProperty<ushort>(RegMap_DigitalInputs.flowRateOutputReg + (counterID*10), false);

			// This address is the same for every channel; each channel owns one bit of it through
			// cloudStatus.
			cloudStatusReg = new DeviceProperty<ushort>(rm.diCloudStatus, false);

			// Must run after every field above is built, since it adds the property objects
			// themselves to allProperties.
			PopulateAllProperties();
		}

		public DIDataClass(DIDataClass cloneSource, Device parentDevice) : this(cloneSource.channel, parentDevice)
		{
			// Relies on the addresses set by this(...) for the same channel. The explicit copies
			// below also cover the derived fields and the span and flow-rate properties, which the
			// new instance's allProperties does not hold yet.
			CopyConfigData(cloneSource.allProperties);

			hasBeenRead = cloneSource.hasBeenRead;

			aveSamples.value = cloneSource.aveSamples.value;
			aveWindow.value = cloneSource.aveWindow.value;
			counterMode.value = cloneSource.counterMode.value;
			decimalPlaces = cloneSource.decimalPlaces;
			sensorTypeDI = cloneSource.sensorTypeDI;
			scaleOffsetType = cloneSource.scaleOffsetType;
			scalar.value = cloneSource.scalar.value;
			offset.value = cloneSource.offset.value;
			zeroIn.value = cloneSource.zeroIn.value;
			zeroOut.value = cloneSource.zeroOut.value;
			spanIn.value = cloneSource.spanIn.value;
			spanOut.value = cloneSource.spanOut.value;
			flowRateKfactorRPM.value = cloneSource.flowRateKfactorRPM.value;
			flowRateOutput.value = cloneSource.flowRateOutput.value;
			// Sets or clears only this channel's bit in the new register value.
			cloudStatus = cloneSource.cloudStatus;
		}

		#endregion

		public override void PopulateAllProperties()
		{
			PopulateBaseProperties();

			// Zero/span and flow-rate properties are left out here; Read appends them when the
			// scale/offset type calls for them.
			allProperties.AddRange(new IDeviceProperty[] {offset, scalar, aveSamples, aveWindow, counterMode, displayFormat, sensorType, cloudStatusReg});
		}

		/// <summary>
		/// Fills fixed values without touching the device and marks the instance as read.
		/// </summary>
		public override void AssignSimulationValues()
		{
			hasBeenRead = true;
			name.value = "DI_" + channel;
			engUnits.value = "";
			offset.value = 0;
			scalar.value = 1.0f;
			aveSamples.value = 0;
			aveWindow.value = 0;
			counterMode.value = 0;
			decimalPlaces = 0;
			sensorTypeDI = SensorTypeDI.STATUS;
			scaleOffsetType = ScaleOffsetType.FACTORY;
		}

		/// <summary>
		/// Returns false only when the name or units read fails. Later read failures are ignored:
		/// those properties keep their previous values and hasBeenRead is still set.
		/// </summary>
		public bool Read()
		{
			if (!name.ReadValue())
			{
				return false;
			}

			if (!engUnits.ReadValue())
			{
				return false;
			}

			offset.ReadValue();
			scalar.ReadValue();
			aveSamples.ReadValue();
			aveWindow.ReadValue();
			counterMode.ReadValue();
			displayFormat.ReadValue();
			sensorType.ReadValue();
			offsetScaleType.ReadValue();
			cloudStatusReg.ReadValue();

			// assumes IO2.0 only supports four modes from MODE_Status, MODE_CounterFast, MODE_CounterDebounced and MODE_FreqGen
			switch ((counterMode.value & 56)/8)
			{
				// (counterMode & 56)/8 takes bits 3 to 5 as a selector from 0 to 7; for example,
				// counterMode 10 gives (10 & 56)/8 = 1.
				case 0:
				{
					sensorTypeDI = SensorTypeDI.STATUS;
					break;
				}
				// In counter mode, a raw sensorType of 3 selects the debounced counter and any
				// other value selects the fast one.
				case 1:
				{
					if (sensorType.value == 3)
					{
						sensorTypeDI = SensorTypeDI.COUNT_DEBOUNCED;
					}
					else
					{
						sensorTypeDI = SensorTypeDI.COUNT_FAST;
					}

					break;
				}
				case 2:
					{
						// In frequency mode, a raw sensorType equal to HZ or RPM is kept as is,
						// and anything else becomes GENFREQ.
						switch ((SensorTypeDI) sensorType.value)
						{
							case SensorTypeDI.HZ:
							case SensorTypeDI.RPM:
							{
								sensorTypeDI = (SensorTypeDI) sensorType.value;
								break;
							}
							default:
							{
								sensorTypeDI = SensorTypeDI.GENFREQ;
								break;
							}
						}

						break;
					}
				// Selectors 3 to 7 are reported as UNSUPPORTED.
				default:
				{
					sensorTypeDI = SensorTypeDI.UNSUPPORTED;
					break;
				}
			}

			// Scale and Offset type
			scaleOffsetType = (ScaleOffsetType) (offsetScaleType.value > 11 ? 0 : offsetScaleType.value);
			// Raw values above 11 were mapped to 0 before the cast. Types without a case here read
			// no extra registers.
			switch (scaleOffsetType)
			{
				case ScaleOffsetType.CUSTOM_SPAN:
				{
					// The Contains check keeps repeated Read calls from adding the same properties
					// to allProperties twice.
					if (!allProperties.Contains(zeroIn))
						allProperties.AddRange(new IDeviceProperty[] {zeroIn, zeroOut, spanIn, spanOut});
					zeroIn.ReadValue();
					zeroOut.ReadValue();
					spanIn.ReadValue();
					spanOut.ReadValue();
					break;
				}
				// Both types use only the flowRateKfactorRPM register.
				case ScaleOffsetType.CUSTOM_FLOWCOUNT:
				case ScaleOffsetType.CUSTOM_RPM:
				{
					if (!allProperties.Contains(flowRateKfactorRPM))
						allProperties.Add(flowRateKfactorRPM);
					flowRateKfactorRPM.ReadValue();
					break;
				}
				case ScaleOffsetType.CUSTOM_FLOWRATE:
				{
					if (!allProperties.Contains(flowRateKfactorRPM))
						allProperties.Add(flowRateKfactorRPM);
					if (!allProperties.Contains(flowRateOutput))
						allProperties.Add(flowRateOutput);
					flowRateKfactorRPM.ReadValue();
					flowRateOutput.ReadValue();
					break;
				}
			}

			hasBeenRead = true;
			return true;
		}
	}
}
