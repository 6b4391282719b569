/*
 * Holds one setpoint channel's configuration, fills it from a Modbus device register by register,
 * and turns it into text for the setpoints UI. The channel number fixes the name and data-source
 * register addresses at construction. ReadSetpoint_Zen16 then works out the mode, function, on
 * value and off value from mask bits and hysteresis registers. On and off are kept twice: as
 * scaled integers for non-P2P devices and as floats for P2P devices, and OnValueString and
 * OffValueString choose between them using the global Solnonix.device. ReorderP2PSetpoints is a
 * static helper that reverses the order of four five-value blocks received from a P2P device.
 */
using System;
using Define;
using System.Net.Sockets;
using ModbusLibrary;
using ModbusMaster = Define.ModbusMaster;
using Define.ModbusMaster;
using Define.Utilities;
using Define.ProductInfo;
using System.Runtime.Serialization.Formatters.Binary;
using WorkBench.DataClasses;
using WorkBench.Forms;
using WorkBench.Helpers;
using WorkBench;
using WorkBench.RegMaps;

namespace WorkBench.DataClasses
{
    /// <summary>
    /// One instance per setpoint channel; channel numbers start at 1 and are turned into zero-based
    /// register offsets in the constructor.
    /// </summary>
    public class SPDataClass : BaseChannelDataClass
    {
        /// <summary>
        /// Base address of the name registers; each name takes two registers, so channel n's name
        /// starts at namesStart + (n - 1) * 2.
        /// </summary>
        private const int namesStart = 0x406E;        
        /// <summary>
        /// Base address of the data-source registers, one per channel, so channel 3 uses
        /// dataSourceStart + 2.
        /// </summary>
        private const int dataSourceStart = 0x10F1;

        public SPmode spMode;
        public SPcontrolFunction spControlFunc;
        public SPalarmFunction spAlarmFunc;
        public SPresetFunction spResetFunc;
        public SPresetTrigger spResetTrigger;
        /// <summary>
        /// Filled with the raw register value read at spResetFuncReg, kept as read and not decoded
        /// here.
        /// </summary>
        public ushort resetDestination = 0;
        /// <summary>
        /// On and off values as signed integers with the source channel's decimal places folded in,
        /// so 12.5 with one decimal place is held as 125; OnValueString and OffValueString use
        /// these on non-P2P devices.
        /// </summary>
        public int onValue;
        public int offValue;
        /// <summary>
        /// Float copies of the on and off values shown and edited in the UI; the string helpers use
        /// these instead of the integers on P2P devices.
        /// </summary>
        public float flOnValue;
        public float flOffValue;
        public int resetValue;
        public ushort makeDelay;
        public ushort breakDelay;
        public bool alternation = false;
        public bool latchRelayOn = false;
        public bool latchRelayOff = false;
        public bool manualReset = false;
        public bool startupInhibit = false;
        /// <summary>
        /// Set by ReadSetpoint_Zen16 only for alarm setpoints with the alarm mask bit set:
        /// isBetween when the action bit 6 is clear, isOutside otherwise.
        /// </summary>
        public bool isOutside = false;
        public bool isBetween = false;
        public bool isAbove_HeatCool = false;
        public bool failState = false;
        public bool cloudAlarm = false;        

        /// <summary>
        /// Decimal places of the channel that feeds this setpoint, looked up from its data source
        /// during a read.
        /// </summary>
        public int decimalPlaces = 0;

        /// <summary>
        /// Leaves name and dataSource unset; only the channel constructors create the
        /// register-backed properties.
        /// </summary>
        public SPDataClass()
        {
        }

        public SPDataClass(int channel, Device parentDevice) : base(channel.ToString(), Tab.SETPOINTS, false, parentDevice)
        {
            // Channel numbers start at 1, so channel 1 maps to offset 0 and reads its name at
            // namesStart.
            int indexVal = channel - 1;
            name = new DeviceProperty<string>(namesStart + indexVal * 2, false);
            dataSource = new DeviceProperty<ushort>(dataSourceStart + indexVal, false);
            // Runs after name and dataSource are created so the base class can gather them.
            PopulateAllProperties();
        }

        // duplicates an existing setpoint
        // but with different parent device
        public SPDataClass(SPDataClass cloneSource, Device parentDevice) : this(cloneSource.channelAsInt, parentDevice)
        {
            // The chained channel constructor builds the register-backed properties for the new
            // parent first; the source's property list then goes to CopyConfigData, and every
            // plain field is copied across.
            CopyConfigData(cloneSource.allProperties);               
            spMode = cloneSource.spMode;
            spControlFunc = cloneSource.spControlFunc;
            spAlarmFunc = cloneSource.spAlarmFunc;
            onValue = cloneSource.onValue;
            offValue = cloneSource.offValue;
            flOnValue = cloneSource.flOnValue;
            flOffValue = cloneSource.flOffValue;
            makeDelay = cloneSource.makeDelay;
            breakDelay = cloneSource.breakDelay;
            alternation = cloneSource.alternation;
            latchRelayOn = cloneSource.latchRelayOn;
            latchRelayOff = cloneSource.latchRelayOff;
            manualReset = cloneSource.manualReset;
            startupInhibit = cloneSource.startupInhibit;
            isOutside = cloneSource.isOutside;
            isAbove_HeatCool = cloneSource.isAbove_HeatCool;
            isBetween = cloneSource.isBetween;
            failState = cloneSource.failState;
            resetDestination = cloneSource.resetDestination;
            resetValue = cloneSource.resetValue;
            spResetTrigger = cloneSource.spResetTrigger;
            spResetFunc = cloneSource.spResetFunc;
            cloudAlarm = cloneSource.cloudAlarm;
            decimalPlaces = cloneSource.decimalPlaces;
            hasBeenRead = cloneSource.hasBeenRead;
        }

        /// <summary>
        /// Setpoints add no properties beyond the name and data source, so only the base set is
        /// gathered.
        /// </summary>
        public override void PopulateAllProperties()
        {                        
            PopulateBaseProperties();
        }

        /// <summary>
        /// True only for setpoint channels 1 and 3 in control mode with a pump-alternation or
        /// heat/cool function; channel 2 with the same settings gives false.
        /// </summary>
        public bool isDualMode
        {
            get
            {
                return (channelAsInt == 1 || channelAsInt == 3) && spMode == SPmode.CONTROL &&
                        (spControlFunc == SPcontrolFunction.PUMP_ALT_FILL || spControlFunc == SPcontrolFunction.PUMP_ALT_DRAIN || 
                        spControlFunc == SPcontrolFunction.PUMP_ALT_BACKUP_FILL || spControlFunc == SPcontrolFunction.PUMP_ALT_BACKUP_DRAIN ||
                        spControlFunc == SPcontrolFunction.HEAT_COOL);
            }
        }

        /// <summary>
        /// Should only occur when a new setpoint is added and the user accepts the boxes
        /// </summary>
        public override void AssignSimulationValues()
        {
            // Marked as read so the defaults are treated like values loaded from a device.
            hasBeenRead = true;

            name.value = "SP_" + channel;
            // Fixed default data-source register value for a new setpoint.
            dataSource.value = 645;
            spMode = SPmode.ALARM;
            spAlarmFunc = SPalarmFunction.ABOVE;
            spResetTrigger = SPresetTrigger.DISABLED;
            spResetFunc = SPresetFunction.TIME;
            resetValue = 0;
            latchRelayOn = false;
            latchRelayOff = false;
            alternation = false;
            isOutside = false;

            isBetween = false;
            failState = true;
            manualReset = false;
            startupInhibit = false;
            onValue = 100;
            offValue = 50;
            flOnValue = 100f;
            flOffValue = 50f;
            makeDelay = 0;
            breakDelay = 0;
            cloudAlarm = false;
            decimalPlaces = 0;                           
        }

        /// <summary>
        /// Returns the on value as text with sourceDp decimal places; sourceDp also sets the
        /// divisor for the integer form, so it must match the decimal places the value was stored
        /// with.
        /// </summary>
        public string OnValueString(int sourceDp)
        {
            string formatStr = Helper.GetFormatString(sourceDp);

            if (Solnonix.device.isP2P)
            //P2P - show a float to the correct dp and return
            {
                return ((decimal)flOnValue).ToString(formatStr);
            }
            //non-P2P -  show a converted int to the correct dp and return
            else
            {
                // Integer form example: onValue 1250 with sourceDp 2 gives a divisor of 100 and
                // 12.5 before formatting.
                decimal divisor = (decimal)Math.Pow(10, sourceDp);                
                decimal initialRes = (decimal)onValue / divisor;
                string res = initialRes.ToString(formatStr);               
                return res;
            }
        }


        /// <summary>
        /// Works like OnValueString, except that hysteresis alarms on device types other than
        /// controllers and Zen lites show the gap between on and off rather than the off level.
        /// </summary>
        public string OffValueString(int sourceDp)
        {
            string formatStr = Helper.GetFormatString(sourceDp);

            if (Solnonix.device.isP2P)
            //P2P - show a float to the correct dp and return
            {
                return ((decimal)flOffValue).ToString(formatStr);
            }
            //non-P2P -  show a converted int to the correct dp and return
            else
            {
                decimal divisor = (decimal)Math.Pow(10, sourceDp);
                int numerator = offValue;

                // Only alarm setpoints that use hysteresis take this path; every other mode shows
                // offValue as stored.
                if (spMode == SPmode.ALARM && (spAlarmFunc == SPalarmFunction.ABOVE_HYST || spAlarmFunc == SPalarmFunction.BELOW_HYST))
                {
                    // The empty branch keeps numerator at offValue, so these device types show the
                    // stored off level.
                    if (Solnonix.device.deviceType == DeviceType.Controller || Solnonix.device.deviceType == DeviceType.ZenLiteDevice)
                    //On controllers and zen lites it is an absolute value for both setpoint on and off in all dp positions.
                    {

                    }
                    //For hysteresis to be correct we need to calculate from the original value
                    else
                    {
                        // Example: onValue 1000 and offValue 950 with sourceDp 1 give a numerator
                        // of 50, which is 5 after dividing by 10.
                        numerator = onValue - offValue;
                    }                    
                }

                decimal initialRes = (decimal)numerator / divisor;
                string res = initialRes.ToString(formatStr);
                return res;
            }
        }

        #region Helper functions for updating the setpoints UI
        
        /// <summary>
        /// Maps the mode to its label in the setpoints UI; a value not listed gives an empty
        /// string.
        /// </summary>
        public string GetSetpointModeText()
        {
            switch (spMode)
            {
                case SPmode.BASIC:
                    return "Basic";                    
                case SPmode.ALARM:
                    return "Alarm";                    
                case SPmode.CONTROL:
                    return "Control";                    
                case SPmode.RESET:
                    return "Reset";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Same pattern for the control function; an unlisted function gives an empty string.
        /// </summary>
        public string GetSPControlFuncText()
        {
            switch (spControlFunc)
            {
                case SPcontrolFunction.HEAT_COOL:                    
                    return "Heat/Cool";                    
                case SPcontrolFunction.ON_OFF_ABOVE:
                    return "On/Off - Energised Above";                    
                case SPcontrolFunction.ON_OFF_BELOW:
                    return "On/Off - Energised Below";                    
                case SPcontrolFunction.PUMP_ALT_BACKUP_DRAIN:
                    return "Pump Alt Backup Drain";                    
                case SPcontrolFunction.PUMP_ALT_BACKUP_FILL:
                    return "Pump Alt Backup Fill";                    
                case SPcontrolFunction.PUMP_ALT_DRAIN:
                    return "Pump Alt Drain";                    
                case SPcontrolFunction.PUMP_ALT_FILL:
                    return "Pump Alt Fill";                    
                default:
                    return "";
            }
        }

        /// <summary>
        /// Alarm-function labels; an unlisted function gives an empty string.
        /// </summary>
        public string GetSPAlarmFuncText()
        {
            switch (spAlarmFunc)
            {
                case SPalarmFunction.ABOVE:
                    return "Above";                    
                case SPalarmFunction.ABOVE_HYST:
                    return "Above with Hysteresis";                    
                case SPalarmFunction.BELOW:
                    return "Below";                    
                case SPalarmFunction.BELOW_HYST:
                    return "Below with Hysteresis";                    
                case SPalarmFunction.BETWEEN:
                    return "Between (inclusive)";                    
                case SPalarmFunction.OUTSIDE:
                    return "Outside";                    
                default:
                    return "";
            }
        }

        /// <summary>
        /// Reset-function labels; an unlisted function gives an empty string.
        /// </summary>
        public string GetSPResetFuncText()
        {   
            switch (spResetFunc)
            {
                case SPresetFunction.TIME:
                    return "Time";                    
                case SPresetFunction.DI_A:
                    return "Digital Input A";                    
                case SPresetFunction.DI_B:
                    return "Digital Input B";                    
                case SPresetFunction.DI_C:
                    return "Digital Input C";                    
                case SPresetFunction.DI_D:
                    return "Digital Input D";                    
                default:
                    return "";                                            
            }
        }
        #endregion Helper functions for updating the setpoint UI        

        /// <summary>
        /// Returns false as soon as any read fails. Fields already changed, including the flags
        /// cleared at the start, keep their new values, and hasBeenRead is left as it was.
        /// </summary>
        public bool ReadSetpoint_Zen16()
        {
            //reset the alternation bool on read
            alternation = false;
            // These flags are only set true in particular branches further down, so they are
            // cleared first to stop values from an earlier read from surviving.
            isOutside = false;
            isBetween = false;
            latchRelayOn = false;
            latchRelayOff = false;

            if (!ReadAllProperties())
                return false;

            // The data source names the feeding channel, which supplies both the decimal places
            // and the engineering units for this setpoint.
            ChannelProperties channel = ConfigHelper.GetChannelFromDataSourceReg(dataSource.value);
            decimalPlaces = Solnonix.device.GetChannelDecimalPlaces(channel);

            engUnits.value = Solnonix.device.GetUnitsFromChannel(channel);
            // Register addresses are offsets from the one-based channel number; for channel 3,
            // spOnOffAddress is 260 and spConfigReg is 8246.
            int spOnOffAddress = 254 + (channelAsInt * 2);
            int spMakeDelayReg = 8275 + channelAsInt;
            int spNormRelayReg = 4157 + channelAsInt;
            int spFailRelayReg = 4173 + channelAsInt;

            int spConfigReg = 8243 + channelAsInt;
            int spFuncReg = 4141 + channelAsInt;
            int spResetOptionsReg = 8259 + channelAsInt;
            int spResetValueConfigStart = 8291 + channelAsInt;
            int spResetFuncReg = 4189 + channelAsInt;
            int spSourceDPReg = 426 + (channelAsInt * 2);

            ushort[] regsToRead2 = null;
            ushort[] regsToRead3 = null;
            ushort[] regsToRead4 = null;
            ushort[] regsToRead5 = null;
            ushort[] regsToRead6 = null;
            ushort[] regsToRead7 = null;
            ushort[] regsToRead8 = null;
            ushort[] regsToReadDecimal = null;
            ushort[] regsToReadResetDestination = null;
            ushort[] regsToReadResetOptionsReg = null;

            // The cloud status register is shared by all setpoints, with one bit per channel.
            int spCloudStatus = new RegMap_Gen().spCloudStatus;

            // Each read fills its array through ref; the reads at spOnOffAddress and spSourceDPReg
            // take two registers each, and the rest take one.
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead2, spOnOffAddress, 2))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead6, spMakeDelayReg, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead3, spNormRelayReg, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead4, spFailRelayReg, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead5, spConfigReg, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead8, spFuncReg, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToRead7, spCloudStatus, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToReadResetOptionsReg, spResetValueConfigStart, 1))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToReadDecimal, spSourceDPReg, 2))
                return false;
            if (!TcpRtuWrap.ReadRegisterBlock(ref regsToReadResetDestination, spResetFuncReg, 1))
                return false;

            // Keeps bits 3 to 5 of the low byte of the config register; dividing by 8 later gives
            // the reset function, so a register value of 0x18 gives 24 here and reset function 3.
            int resetFunction = 56 & (byte)regsToRead5[0];
            alternation = false;
            // Bits 0, 2, 6 and 7 of the config register give latch-on, latch-off, the action
            // direction (set when bit 6 is clear) and startup inhibit.
            latchRelayOn = Helper.IsBitSet(0, regsToRead5[0]);
            latchRelayOff = Helper.IsBitSet(2, regsToRead5[0]);
            bool action = Helper.IsBitClear(6, regsToRead5[0]);            
            startupInhibit = Helper.IsBitSet(7, regsToRead5[0]);
            // The mode mask bits come from the register read at spMakeDelayReg: bit 4 for control,
            // bit 5 for alarm and bit 7 for reset.
            bool controlMask = Helper.IsBitSet(4, regsToRead6[0]);
            bool alarmMask = Helper.IsBitSet(5, regsToRead6[0]);            
            bool resetMask = Helper.IsBitSet(7, regsToRead6[0]);

            // Channel 1 uses bit 0 of the cloud status register, channel 2 uses bit 1, and so on.
            bool cloudMask = Helper.IsBitSet(channelAsInt - 1, regsToRead7[0]);
            cloudAlarm = cloudMask;

            resetDestination = regsToReadResetDestination[0];            
            spResetTrigger = (SPresetTrigger)(regsToReadResetOptionsReg[0] & 7);
            // The two registers read at spSourceDPReg are combined by MyConvert.TwoU16s_to_S32
            // into the integer reset value.
            resetValue = MyConvert.TwoU16s_to_S32(regsToReadDecimal);
            
            // The mode is chosen by precedence: an enabled reset trigger wins, then bit 7 of the
            // mask register gives alarm, then bit 4 gives control, and otherwise the mode is
            // basic.
            if (spResetTrigger != SPresetTrigger.DISABLED)
                spMode = SPmode.RESET;
            else if (resetMask)
                spMode = SPmode.ALARM;
            else if (controlMask)
                spMode = SPmode.CONTROL;
            else
                spMode = SPmode.BASIC;


            if (spMode == SPmode.BASIC)
            {
                // Basic mode casts 0 or 1 to the alarm function, depending on the action bit.
                spAlarmFunc = (SPalarmFunction)(action ? 0 : 1);
            }
            else if (spMode == SPmode.ALARM)
            {
                // Within alarm mode, the control bit means a hysteresis alarm and the alarm bit
                // means a band; with neither set, the alarm is a plain above or below alarm.
                if (controlMask)
                {
                    if (action)
                    {
                        spAlarmFunc = SPalarmFunction.ABOVE_HYST;
                    }
                    else
                    {
                        spAlarmFunc = SPalarmFunction.BELOW_HYST;
                    }
                }
                else if (alarmMask)
                {
                    if (action)
                    {
                        spAlarmFunc = SPalarmFunction.BETWEEN;
                    }
                    else
                    {
                        spAlarmFunc = SPalarmFunction.OUTSIDE;
                    }
                }
                else
                {
                    if (action)
                    {
                        spAlarmFunc = SPalarmFunction.ABOVE;
                    }
                    else
                    {
                        spAlarmFunc = SPalarmFunction.BELOW;
                    }
                }
            }
            else if (spMode == SPmode.CONTROL)
            {
                if (action)
                {
                    spControlFunc = SPcontrolFunction.ON_OFF_ABOVE;
                }
                else
                {
                    spControlFunc = SPcontrolFunction.ON_OFF_BELOW;
                }
            }
            else if (spMode == SPmode.RESET)
            {
                // Turns the masked bits 3 to 5 into a value from 0 to 7 before the cast.
                spResetFunc = (SPresetFunction)(resetFunction/8);
            }

            //convert the 2 16 bit values into a 32 bit signed integer
            int on_value = MyConvert.TwoU16s_to_S32(regsToRead2);
            // Basic mode sets only onValue; offValue keeps whatever it held before.
            if (spMode == SPmode.BASIC)
            {
                onValue = on_value;
            }
            else if (spMode == SPmode.ALARM || spMode == SPmode.RESET)
            {
                onValue = on_value;
                // The register read at spFuncReg holds the hysteresis; for example, on 1000 with
                // hysteresis 50 gives off 950 when action is set and 1050 otherwise.
                if (controlMask)
                {
                    if (action)
                    {
                        offValue = onValue - regsToRead8[0];
                    }
                    else
                    {
                        offValue = onValue + regsToRead8[0];
                    }
                }
                else if (alarmMask)
                {
                    //when addding hysteresis to alarm setpoints, the calculations need an extra integer
                    offValue = onValue - regsToRead8[0]-1;
                    // Band example: on 1000 with a register value of 50 gives off 949; action then
                    // only chooses between the between and outside flags.
                    if (action)
                    {
                        isBetween = true;                        
                    }
                    else
                    {
                        isOutside = true;
                    }
                }
                else
                {
                    //any other alarm
                    if (action)
                        offValue = onValue - 1;
                    else
                        offValue = onValue + 1;
                }

            }
            else if (spMode == SPmode.CONTROL)
            {
                // Control mode stores the register pair as the off value and derives on from it,
                // the hysteresis and one extra step: 500 with hysteresis 20 gives on 521 when
                // action is set and 479 otherwise.
                offValue = on_value;
                if (action)
                {
                    onValue = regsToRead8[0] + offValue + 1;
                }
                else
                {
                    onValue = offValue - regsToRead8[0] - 1;
                }
            }
            // Make and break delays come from the registers read at spNormRelayReg and
            // spFailRelayReg.
            makeDelay = regsToRead3[0];
            breakDelay = regsToRead4[0];
            // Set only after every read and decode has succeeded.
            hasBeenRead = true;
            return true;
        }

        /// <summary>
        /// Writes the decoded setpoint to the console; the function line is printed only for alarm
        /// and control modes.
        /// </summary>
        public void PrintSetpointData()
        {
            Console.WriteLine("\nSetpoint: " + channel);
            Console.WriteLine("Mode: " + spMode.ToString());

            if(spMode == SPmode.ALARM)
            {
                Console.WriteLine("Function: " + spAlarmFunc.ToString());
            }
            else if(spMode == SPmode.CONTROL)
            {
                Console.WriteLine("Function: " + spControlFunc.ToString());
            }

            Console.WriteLine("On: " + onValue.ToString());
            Console.WriteLine("Off: " + offValue.ToString());
            Console.WriteLine("UI stored On: " + flOnValue.ToString());
            Console.WriteLine("UI stored Off: " + flOffValue.ToString());
        }

        //The Setpoints need to be re-ordered for P2P devices - Not just for setting values, but for displaying in the UI

        //The arrusVals from the octopus need reordering.
        public static ushort[] ReorderP2PSetpoints(ushort[] arrusVals)
        {
            // The result has the input's length, but only indexes 0 to 19 are filled, so arrusVals
            // must hold at least 20 values, and any positions beyond 19 come back as zero.
            ushort[] reordered = new ushort[arrusVals.Length];

            for(int outerLoop = 1; outerLoop < 5; outerLoop++)
            {
                // Block k (1 to 4) fills our positions from 5(k - 1) and reads from received
                // position 20 - 5k; k = 1 copies received 15..19 into our 0..4, and k = 4 copies
                // received 0..4 into our 15..19.
                int startPositionInOurArr = 5 * (outerLoop - 1);

                int startPositionInReceivedArr = 20 - (outerLoop * 5);
                int stopIndexInReceivedArr = startPositionInReceivedArr + 4;

                for(int innerLoop = startPositionInReceivedArr; innerLoop <= stopIndexInReceivedArr; innerLoop++)
                {
                    // Order inside each block is kept; only the blocks themselves are reversed.
                    int index = startPositionInOurArr + (innerLoop - startPositionInReceivedArr);
                    reordered[index] = arrusVals[innerLoop];
                }                
            }
            return reordered;
        }
    }
}
