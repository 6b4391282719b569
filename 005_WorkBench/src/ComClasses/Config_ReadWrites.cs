/*
 * Pushes edited configuration to a connected device and reads live values back, mostly through
 * TcpRtuWrap register reads and writes. The Write* methods take an initial Device snapshot and an
 * altered one, match entries by channel, and write the altered values, often only the fields that
 * differ; most stop and return false at the first failed transfer, leaving earlier registers
 * already written. Device-specific branches key off the shared Solnonix.device flags (isZen,
 * isMerlinSentry, isTransmitter, isNimbusIoTBridge and firmware checks). Several methods change
 * the shared TcpRtuWrap.stationID or write a module or channel command before the registers that
 * follow, so call order matters. Read* methods fill caller-supplied objects or strings from
 * register blocks. The rest cover clock and daylight-saving setup, station IDs over a serial port,
 * device-type probing and calibration register tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.IO.Ports;
using System.Xml.Serialization;
using Define;
using Define.ModbusMaster;
using Define.ProductInfo;
using Define.Utilities;
using WorkBench.Helpers;
using WorkBench.RegMaps;
using System.Data;
using System.Threading;
using Nim3DeviceUtilities;


using WorkBench.DataClasses;
namespace WorkBench.ComClasses
{
    /// <summary>
    /// Has only static members and no fields of its own. All state it touches lives in Solnonix
    /// (current and altered device data) and TcpRtuWrap (station ID, serial settings), so every
    /// caller shares one connection and one station selection.
    /// </summary>
    class Config_ReadWrites
    {
        /// <summary>
        /// Walks every altered input module, finds its counterpart in the initial snapshot by
        /// channel string, and dispatches to the conductance writer or the general module writer.
        /// Returns false at the first failed write, or when a module is missing from a
        /// configuration that was not imported. Imported configurations instead warn and skip
        /// modules that are absent or of a different type. saveToFlashFlag is updated along the way
        /// and handed back by reference.
        /// </summary>
        public static bool WriteAlteredInputModules(ref Device configDataInit, ref Device configDataAlt, 
            ref UInt16 saveToFlashFlag)
        {
            // Iterates by index over configDataAlt.listIMdata only, so modules that exist only in
            // the initial snapshot are left untouched.
            for (int i = 0; i < configDataAlt.listIMdata.Count; i++)
            {
                IMDataClass imDataAlt = configDataAlt.listIMdata[i];
                // On isMerlinSentry devices the first initial entry is always paired with each
                // altered module and the channel lookup is bypassed. Elsewhere a -1 from the
                // lookup means the channel was not found in the initial snapshot.
                int imDataInitIndex = Solnonix.device.isMerlinSentry
                                      ? 0
                                      : configDataInit.GetIMdataIndexUsingChanNum(imDataAlt.channelAsString);

                if (imDataInitIndex == -1)
                {
                    // A missing module in an imported configuration is reported in a message box
                    // and skipped. For a configuration that was not imported, a missing module
                    // aborts the whole write with false.
                    if (configDataAlt.isImportedConfig)
                    {
                        MyMessageBox.Show("Skipping imported input " + imDataAlt.channelAsString +
                            " configuration as this module cannot be found on the destination unit",
                            MyMessageBox.Icons.EXCLAMATION, false);
                        continue;
                    }
                    else
                    {
                        return false;
                    }
                }

                IMDataClass imDataInit = configDataInit.listIMdata[imDataInitIndex];

                // The type check guards imported configurations only. When the configuration was
                // not imported, the altered imType alone drives the switch below, even if it
                // differs from the initial type.
                if (configDataAlt.isImportedConfig && imDataAlt.imType != imDataInit.imType)
                {
                    MyMessageBox.Show("Skipping imported input " + imDataAlt.channelAsString +
                        " configuration as the module type does not match the destination module type",
                        MyMessageBox.Icons.EXCLAMATION, false);
                    continue;
                }

                // Names are written here only for isZen devices. The name property's Write
                // receives the initial name alongside the altered one, and its failure aborts.
                if (Solnonix.device.isZen)
                    if (imDataAlt.name.Write(imDataInit.name) == false)
                        return false;

                // CONDUCTANCE and COND_PH modules use their own register layout. OUT_ISO modules
                // get no input writes at all. All other types go through the general writer, and
                // modules whose initial entry is not isModuleTypeNimbus set the flag to exactly 1,
                // replacing any earlier bits.
                switch (imDataAlt.imType)
                {
                    case IMtype.CONDUCTANCE: case IMtype.COND_PH:
                        if (WriteAlteredConductance(ref imDataInit, ref imDataAlt, ref saveToFlashFlag) == false)
                            return false;
                        break;
                    case IMtype.OUT_ISO:
                        break;
                    default:
                        if (WriteAlteredInputModule(ref imDataInit, ref imDataAlt, ref configDataInit, ref configDataAlt) == false)
                            return false;
                        if (imDataInit.isModuleTypeNimbus == false)
                            saveToFlashFlag = 0x0001;
                        break;
                }

                // A PSEUDO module sets the flag back to 0 whatever earlier modules set, so the
                // final value depends on module order. For example, a non-PSEUDO module setting 1
                // followed by a PSEUDO module leaves 0.
                saveToFlashFlag = (imDataAlt.imType == IMtype.PSEUDO) ? (ushort)0x0000 : saveToFlashFlag;

            }
            return true;
        }

        /// <summary>
        /// Writes one module's input configuration in a fixed sequence: decimal places, the
        /// sensor-type word, analog setup and limits, linearisation table, trim, filter, sensor
        /// error, scaling, and then family-specific output and flash steps. Register addresses
        /// differ per device family and firmware, so they are resolved into locals first. Any
        /// failed transfer returns false immediately, leaving the earlier registers already
        /// written.
        /// </summary>
        public static bool WriteAlteredInputModule(ref IMDataClass imDataInit, ref IMDataClass imDataAlt, 
            ref Device configDataInit, ref Device configDataAlt)
        {           
            //write input configuration to history file
            HistoryFile.WriteInputConfiguration(configDataAlt, imDataAlt);
            
            // Stored as 1 or 0 and compared with 1 below. When set, engineering-unit and
            // decimal-place addresses for later channels are shifted down by
            // numberOfOnboardInputs.
            int FwRev_1_4_0 = (Solnonix.device.isNimbusFwAtLeast_1_4_0) ? 1 : 0;

            // Keep these register addresses local so they can be changed if NIM and ZEN are
            // different.
            int su1 = (Solnonix.device.isZen) ? RegMap_IM.su1 : RegMap_MerlinSentry.su1;
            int cjcGain = (Solnonix.device.isZen) ? RegMap_IM.cjcGain : RegMap_MerlinSentry.cjcGain;
            int linTable1st = (Solnonix.device.isZen) ? RegMap_IM.linTable1st : RegMap_MerlinSentry.linTable1st;
            int sensorErr = (Solnonix.device.isZen) ? RegMap_IM.sensorErr : RegMap_MerlinSentry.sensorErr;
            int outputMaxMin = (Solnonix.device.isZen) ? RegMap_IM.outputMaxMin : RegMap_MerlinSentry.outputMaxMin;
            int offsetTrim = (Solnonix.device.isZen) ? RegMap_IM.offsetTrim : RegMap_MerlinSentry.offsetTrim;
            // QUAD_MA modules use the second trim register, overriding the family choice made
            // above. The test uses the initial type, so a module whose type is being changed keeps
            // the old type's address.
            offsetTrim = (imDataInit.imType == IMtype.QUAD_MA) ? RegMap_IM.offsetTrim2 : offsetTrim;
            // The zeroing write that uses auxRegisterOffset excludes isZen devices, so only the
            // value 24 is ever sent there. scalingAux1st is the first of the nine scaling aux
            // registers and is overridden below for isMerlinSentry and for bridge-attached
            // modules.
            int auxRegisterOffset = (Solnonix.device.isZen) ? 3096 : 24;
            int scalingAux1st = (Solnonix.device.isZen) ? RegMap_IM.scalingAux1st : 27;
           
            // isMerlinSentry devices carry a rounding flag in bit 7 of the decimal-place value.
            // The OR changes imDataAlt.decimalPlaces itself, so 2 places with rounding becomes 2 |
            // 128 = 130 and stays so in the object after this call.
            if (Solnonix.device.isMerlinSentry)
            {
                if (imDataAlt.enableRounding_Merlin)
                    imDataAlt.decimalPlaces |= (1 << 7);
                if (TcpRtuWrap.WriteSingleRegister(RegMap_MerlinSentry.dp, (UInt16)imDataAlt.decimalPlaces) == false)
                    return false;
            }
            else if (Solnonix.device.isZen)
            {
                // A NULL module on an isZen device returns here, before engineering units or
                // decimal places are written.
                if (imDataAlt.imType == IMtype.NULL)
                    return true;
                if (imDataAlt.engUnits.Write(imDataInit.engUnits) == false) return false;

                // With 1.4.0 firmware the engineering-unit block skips the onboard inputs. With
                // numberOfOnboardInputs 3, channel 5 maps to engUnitsStart + 2, while older
                // firmware uses engUnitsStart + 5.
                int engUnitsAddress = (FwRev_1_4_0 == 1) ? RegMap_IM.engUnitsStart + imDataAlt.channelAsInt - Solnonix.device.numberOfOnboardInputs :
                                                 RegMap_IM.engUnitsStart + imDataAlt.channelAsInt;

                // The && short-circuits, so only Current sensors write mainsV to the computed
                // engineering-unit address, and other types cannot fail on this step.
                if (imDataAlt.sensorType == SensorType.Current && TcpRtuWrap.WriteSingleRegister(engUnitsAddress,
                        imDataAlt.mainsV) == false) return false;

                // Default decimal-place address; 1.4.0 firmware recomputes it. For
                // isModuleTypeNimbus modules, channel 3 maps to dp_4 and other channels to dp_4 +
                // channel. For other modules the onboard count is subtracted, so channel 6 with 3
                // onboard inputs gives dp_offset + 3.
                int dpIndex = imDataAlt.channelAsInt + RegMap_Zen16.dp_offset;

                if (FwRev_1_4_0 == 1)
                {
                    if (imDataInit.isModuleTypeNimbus)
                    {
                        dpIndex = (imDataAlt.channelAsInt == 3) ? RegMap_Zen16.dp_4 
                                                                : imDataAlt.channelAsInt + RegMap_Zen16.dp_4;
                    }
                    else
                        dpIndex = imDataAlt.channelAsInt  + RegMap_Zen16.dp_offset - Solnonix.device.numberOfOnboardInputs;
                }

                if (TcpRtuWrap.WriteSingleRegister(dpIndex, (UInt16)imDataAlt.decimalPlaces) == false)
                    return false;
            }

            // PSEUDO modules stop after their decimal places. NULL modules on devices that are not
            // isZen also stop here, after their decimal places were written.
            if (imDataAlt.imType == IMtype.PSEUDO)
                return true;
            else if (imDataAlt.imType == IMtype.NULL)
                return true;

            // isMerlinSentry uses its own aux block start instead of the fixed 27 chosen above.
            // Bridge-attached isModuleTypeNimbus modules take the start address carried in their
            // own module data.
            if (Solnonix.device.isMerlinSentry)
            {
                scalingAux1st = RegMap_MerlinSentry.scalingAux1st;
            }

            if (Solnonix.device.isNimbusIoTBridge && imDataInit.isModuleTypeNimbus)
            {
                scalingAux1st = imDataAlt.startScalingUIRegs_NimbusIoTBridge;
            }

            // Filter register selection: isMerlinSentry has one fixed register. isModuleTypeNimbus
            // modules use filterTime_1 for channel 1, filterTime_3 for channel 3 and filterTime_2
            // for any other channel. All remaining modules share RegMap_IM.filterTime. Every
            // branch assigns, so the -1 start value is never used.
            int filterTime = -1;
            if (Solnonix.device.isMerlinSentry)
            {
                filterTime = RegMap_MerlinSentry.filterTime;
            }
            else if (imDataInit.isModuleTypeNimbus)
            {
                filterTime = (imDataInit.channelAsInt == 1) ? RegMap_Zen16.filterTime_1 : RegMap_Zen16.filterTime_2;

                if (imDataInit.channelAsInt == 3)
                {
                    filterTime = RegMap_Zen16.filterTime_3 ;
                }
            }
            else
            {
                filterTime = RegMap_IM.filterTime;
            }

            // On isZen devices the channel command is written before any of the module registers
            // below; bridge-attached isModuleTypeNimbus modules skip it. The value is the channel
            // minus the onboard input count, so channel 5 with 3 onboard inputs sends 2.
            if (((Solnonix.device.isNimbusIoTBridge == false) || 
                 (Solnonix.device.isNimbusIoTBridge && imDataInit.isModuleTypeNimbus == false)) && 
                Solnonix.device.isZen)
            {
                if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.channelCommand, 
                                                  (UInt16)(imDataAlt.channelAsInt - Solnonix.device.numberOfOnboardInputs)) == false)
                {
                    return false;
                }
            }

            // su1Reg holds two words: the packed sensor-type byte and the numeric sensor range.
            // QUAD_MA modules first read the current su1 value, because their byte is edited bit
            // by bit rather than rebuilt from scratch.
            UInt16[] su1Reg;
            if (imDataAlt.imType == IMtype.QUAD_MA)
            {
                UInt16[] localSu1Ret = null;
                if (TcpRtuWrap.ReadRegisterBlock(ref localSu1Ret, su1, 1) == false)
                {
                    return false;
                }
                su1Reg = new UInt16[] {ConvertSensorTypetoSU1byteQuadInput(localSu1Ret[0], imDataAlt), (UInt16)imDataAlt.sensorRange};
            }
            else
            {
                su1Reg = new UInt16[] {ConvertSensorTypetoSU1byte(imDataAlt), (UInt16)imDataAlt.sensorRange};
            }

            // XNU_PROT units address each module by the module's own station ID. The shared
            // TcpRtuWrap.stationID is switched here and stays switched for every later request
            // until something sets it again.
            if (Solnonix.device.deviceType == DeviceType.XNU_PROT 
             || Solnonix.device.deviceType == DeviceType.XNU_PROT_HI)
            {
                TcpRtuWrap.stationID = (byte)imDataAlt.stationID;
            }

            // Non-production builds clear one aux register on devices that are neither
            // isMerlinSentry, isZen nor QUAD_IO_V, before the type registers are written.
            if (Solnonix.isProductionVersion == false)
            {
                if((Solnonix.device.isMerlinSentry == false) &&
                    (Solnonix.device.isZen == false) &&
                    (Solnonix.device.deviceType != DeviceType.QUAD_IO_V))
                {
                    // A single zero word sent to auxRegisterOffset, which is 24 on every device
                    // that reaches this point.
                    if (TcpRtuWrap.WriteRegisterBlock(auxRegisterOffset, 1, new UInt16[1]) == false)
                    {
                        return false;
                    }
                }
            }
                               

            // Bridge-attached isModuleTypeNimbus modules receive neither su1 nor the analog setup
            // and output limits. The same device-and-module test guards the sensor-error write and
            // the production scaling clear further down.
            if (Solnonix.device.isNimbusIoTBridge == false || 
                (Solnonix.device.isNimbusIoTBridge && imDataInit.isModuleTypeNimbus == false))
            {
                if(TcpRtuWrap.WriteRegisterBlock(su1, 2, su1Reg) == false)
                {
                    return false;
                }
                
                // Transmitters and COND_TEMP_PROBE modules skip the analog setup and output limits
                // here. COND_TEMP_PROBE gets an analog setup of 0 near the end instead.
                if (Solnonix.device.isTransmitter == false
                    && imDataAlt.imType != IMtype.COND_TEMP_PROBE)
                {
                    int extraAnalogSetup = Solnonix.device.isMerlinSentry ? RegMap_MerlinSentry.su3 : RegMap_IM.extraAnalogSetup;
                    // Bit 0 is clear only for Fahrenheit inputs that are not
                    // isRTDHigh_degF_byScaleOffset. The sampling rate, when present, is doubled so
                    // it occupies bit 1 upwards. Celsius with moduleSamplingRate 3 gives 1 | 6 =
                    // 7; Fahrenheit without a rate gives 0.
                    int analogSetup = (!imDataAlt.tempScaleIsCelcius
                                      && !imDataAlt.isRTDHigh_degF_byScaleOffset) ? 0 : 1;
                    analogSetup |= (imDataAlt.moduleSamplingRate != null) ?
                                    ((int)imDataAlt.moduleSamplingRate * 2) : 0;

                    UInt16[] extraAnalogSetupValue = { (UInt16)analogSetup };
                    if(TcpRtuWrap.WriteRegisterBlock(extraAnalogSetup, 1, extraAnalogSetupValue) == false)
                    {
                        return false;
                    }

                    UInt16[] outputMaxMinVals = new UInt16[2];
                    // Limits are cast to Int16 and converted with S16_to_U16, and the maximum is
                    // written before the minimum in one two-register block.
                    outputMaxMinVals = new UInt16[] { Define.Utilities.MyConvert.S16_to_U16((Int16)imDataAlt.limitOutMax),
                                                      Define.Utilities.MyConvert.S16_to_U16((Int16)imDataAlt.limitOutMin) };
                    if(TcpRtuWrap.WriteRegisterBlock(outputMaxMin, 2, outputMaxMinVals) == false)
                    {
                        return false;
                    }
                }
            }

            // Bridge-attached isModuleTypeNimbus modules flag flow ranges in one shared mask, at
            // bit channel - 1. The register is read, one bit is changed and the word is written
            // back, so other channels' bits survive; channel 2 with a flow range sets bit 1 (value
            // 2).
            if (Solnonix.device.isNimbusIoTBridge && imDataInit.isModuleTypeNimbus)
            {
                // write analog setup             
                int FlowSensorDetectRegister = 0x1C44;
                UInt16[] toReadVal = null;
                if (TcpRtuWrap.ReadRegisterBlock(ref toReadVal, FlowSensorDetectRegister, 1) == false)
                {
                    return false;
                }

                int toWriteVal = toReadVal[0];
                Define.Utilities.Helper.SetOrClearBit(imDataAlt.isSensorRangeFlow, imDataAlt.channelAsInt - 1, ref toWriteVal);
                if(TcpRtuWrap.WriteSingleRegister(FlowSensorDetectRegister, 
                                                  (UInt16)toWriteVal) == false)
                {
                    return false;
                };
            }

            // CJC & linTable -- values aren't passed in from dialogs so can't use flag
            if ( (imDataAlt.imType == IMtype.IN_ISO || Solnonix.device.isMerlinSentry) ||
                imDataAlt.imType == IMtype.COND_TEMP_PROBE)
            {
                // The 64-word buffer starts as zeros; the branches fill it and writeLinTable
                // decides whether it is sent. TC and RTD always send, even when the range matches
                // none of their cases and the entries stay 0.
                UInt16[] linTableVals = new UInt16[64];

                bool writeLinTable = false;

                // cjcGain
                if (imDataAlt.sensorType == SensorType.TC)
                {

                    // Each listed TC range picks its row in cjcGainTable, and the float is split
                    // into two registers for the cjcGain address. A range outside J, K, R, S, T,
                    // B, N and E leaves -1, and -1 is what gets written.
                    float cjcGainValue = -1;
                    switch (imDataAlt.sensorRange)
                    {
                        case SensorRange.J:
                            cjcGainValue = LinTables.cjcGainTable[0]; break;
                        case SensorRange.K:
                            cjcGainValue = LinTables.cjcGainTable[1]; break;
                        case SensorRange.R:
                            cjcGainValue = LinTables.cjcGainTable[2]; break;
                        case SensorRange.S:
                            cjcGainValue = LinTables.cjcGainTable[3]; break;
                        case SensorRange.T:
                            cjcGainValue = LinTables.cjcGainTable[4]; break;
                        case SensorRange.B:
                            cjcGainValue = LinTables.cjcGainTable[5]; break;
                        case SensorRange.N:
                            cjcGainValue = LinTables.cjcGainTable[6]; break;
                        case SensorRange.E:
                            cjcGainValue = LinTables.cjcGainTable[7]; break;
                    }
                    UInt16[] cjcGainVal = MyConvert.Float_to_TwoU16s(cjcGainValue);
                    if(TcpRtuWrap.WriteRegisterBlock(cjcGain, 2, cjcGainVal) == false)
                    {
                        return false;
                    }

                    // The same range-to-row mapping selects one of the eight TC_TABLE rows, and
                    // all 64 signed entries are copied from it.
                    for (int i = 0; i < 64; i++)
                    {
                        switch (imDataAlt.sensorRange)
                        {
                            case SensorRange.J:
                                linTableVals[i] = MyConvert.S16_to_U16(LinTables.TC_TABLE[0, i]); break;
                            case SensorRange.K:
                                linTableVals[i] = MyConvert.S16_to_U16(LinTables.TC_TABLE[1, i]); break;
                            case SensorRange.R:
                                linTableVals[i] = MyConvert.S16_to_U16(LinTables.TC_TABLE[2, i]); break;
                            case SensorRange.S:
                                linTableVals[i] = MyConvert.S16_to_U16(LinTables.TC_TABLE[3, i]); break;
                            case SensorRange.T:
                                linTableVals[i] = MyConvert.S16_to_U16(LinTables.TC_TABLE[4, i]); break;
                            case SensorRange.B:
                                linTableVals[i] = MyConvert.S16_to_U16(LinTables.TC_TABLE[5, i]); break;
                            case SensorRange.N:
                                linTableVals[i] = MyConvert.S16_to_U16(LinTables.TC_TABLE[6, i]); break;
                            case SensorRange.E:
                                linTableVals[i] = MyConvert.S16_to_U16(LinTables.TC_TABLE[7, i]); break;
                        }
                    }
                    writeLinTable = true;
                }
                else if (imDataAlt.sensorType == SensorType.RTD)
                {
                    // isMerlinSentry always uses the high-resolution RTD table whatever the range.
                    // Other devices choose the DIN, JIS, CN10, low-resolution or high-resolution
                    // table by range, and an unmatched range leaves zeros.
                    for (int i = 0; i < 64; i++)
                    {
                        if (Solnonix.device.isMerlinSentry)
                        {
                            linTableVals[i] = MyConvert.S16_to_U16(LinTables.RTDhighRes[i]);
                        }
                        else if (imDataAlt.sensorRange == SensorRange.PT100_1dp_DIN 
                              || imDataAlt.sensorRange == SensorRange.PT1000_1dp_DIN)
                        {
                            linTableVals[i] = MyConvert.S16_to_U16(LinTables.RTD_DIN[i]);
                        }
                        else if (imDataAlt.sensorRange == SensorRange.PT100_1dp_JIS
                              || imDataAlt.sensorRange == SensorRange.PT1000_1dp_JIS)
                        {
                            linTableVals[i] = MyConvert.S16_to_U16(LinTables.RTD_JIS[i]);
                        }
                        else if (imDataAlt.sensorRange == SensorRange.PT100_1dp_CN10)
                        {
                            linTableVals[i] = MyConvert.S16_to_U16(LinTables.RTD_CN10[i]);
                        }
                        else if (imDataAlt.sensorRange == SensorRange.PT100_1dp 
                              || imDataAlt.sensorRange == SensorRange.PT1000_1dp)
                        {
                            linTableVals[i] = MyConvert.S16_to_U16(LinTables.RTDlowRes[i]);
                        }
                        else if (imDataAlt.sensorRange == SensorRange.PT100_2dp 
                              || imDataAlt.sensorRange == SensorRange.PT1000_2dp)
                        {
                            linTableVals[i] = MyConvert.S16_to_U16(LinTables.RTDhighRes[i]);
                        }
                    }
                    writeLinTable = true;
                }
                else if (imDataAlt.sensorType == SensorType.NTC)
                {
                    // Chooses which NTC table column fills the upper 32 words: column 1 for
                    // Celsius, or for NTC_SHS_A5 whatever the scale, and column 2 otherwise.
                    int engUnitsTF = ((imDataAlt.tempScaleIsCelcius == true)
                                   || (imDataAlt.sensorRange == SensorRange.NTC_SHS_A5))
                                     ? 1 : 2;

                    // NTC tables send only 32 rows: words 0-31 take column 0 of each row and words
                    // 32-63 take the column chosen above.
                    for (int i = 0; i < 32; i++)
                    {
                        short[,] ntc_table = null;
                        switch (imDataAlt.sensorRange)
                        {
                            case SensorRange.NTC_1:
                                ntc_table = LinTables.NTC1_table;
                                break;
                            case SensorRange.NTC_2:
                                ntc_table = LinTables.NTC2_table;
                                break;
                            case SensorRange.NTC_SHS_A5:
                                ntc_table = LinTables.NTC_SHS_A5;
                                break;
                        }

                        int tableSize = (int)ntc_table.GetLength(0);
                        // Tables with fewer than 32 rows repeat their last row, so a 20-row table
                        // fills rows 20-31 from row 19.
                        int index = (i < tableSize) ? i : tableSize - 1;

                        // Ohms should be 0, temp should be 1
                        linTableVals[i] = MyConvert.S16_to_U16(ntc_table[index, 0]);
                        // The upper half stores, at word i + 32, the value from the same row as
                        // the lower half.
                        linTableVals[i + 32] = MyConvert.S16_to_U16(ntc_table[index,
                                                                   engUnitsTF]);
                    }
                    writeLinTable = true;
                }
                else if (imDataAlt.listLinTable.Count > 0)
                {
                    // A user-supplied table must have exactly 64 entries. Any other non-zero count
                    // sends nothing and is not reported as a failure.
                    if (imDataAlt.listLinTable.Count != 64)
                        writeLinTable = false;
                    else
                    {
                        for (int i = 0; i < 64; i++)
                        {
                            linTableVals[i] = MyConvert.S16_to_U16(imDataAlt.listLinTable[i]);
                        }
                        writeLinTable = true;
                    }
                }

                if (writeLinTable)
                {
                    // isMerlinSentry takes the table as two 32-register writes, at linTable1st and
                    // linTable1st + 32. The other families take one 64-register write; the words
                    // sent are the same either way.
                    if (Solnonix.device.isMerlinSentry)
                    {
                        UInt16[] linTableVals1 = new UInt16[32];
                        UInt16[] linTableVals2 = new UInt16[32];

                        for (int i = 0; i < 32; i++)
                        {
                            linTableVals1[i] = linTableVals[i];
                            linTableVals2[i] = linTableVals[i + 32];
                        }
                        if (TcpRtuWrap.WriteRegisterBlock(linTable1st, 32, linTableVals1) == false)
                        {
                            return false;
                        }
                        if (TcpRtuWrap.WriteRegisterBlock(linTable1st + 32, 32, linTableVals2) == false)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (TcpRtuWrap.WriteRegisterBlock(linTable1st, 64, linTableVals) == false)
                        {
                            return false;
                        }
                    }
                } // writeLinTable
            }

            //sensor error & offset trim
            if (imDataInit.isModuleTypeNimbus == false)
            {
                // Offset trim goes only to modules whose initial entry is not isModuleTypeNimbus.
                // QUAD_MA modules send it to offsetTrim2, as chosen near the top.
                if (TcpRtuWrap.WriteRegisterBlock(offsetTrim, 1, new UInt16[] { MyConvert.S16_to_U16(imDataAlt.offsetTrim) }) == false)
                {
                    return false;
                }
            }   

            //filter time //must be written per io module
            if (TcpRtuWrap.WriteRegisterBlock(filterTime, 1,
                new UInt16[] { imDataAlt.scaledFilterTime }) == false)
            {
                return false;
            }
            
            // isMerlinSentry extras: brightness is written only when it changed.
            if (Solnonix.device.isMerlinSentry)
            {
                if (configDataInit.brightness != configDataAlt.brightness)
                {
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_MerlinSentry.brightness, 1, new UInt16[] { configDataAlt.brightness }) == false)
                    {
                        return false;
                    }
                }                                
                // On isSentryOrMerlinV2Plus units the general setup register carries the tare
                // flags. It is read and only those two bits are changed. When sensor type or range
                // changed, the register is first written as 0 and then rewritten with the edited
                // value, so the device sees a clear followed by the new setting.
                if (configDataInit.isSentryOrMerlinV2Plus)
                {
                    bool rewriteGeneralSetup = (imDataInit.sensorType != imDataAlt.sensorType ||
                                                imDataInit.sensorRange != imDataAlt.sensorRange);

                    if (rewriteGeneralSetup || 
                        configDataInit.enableTare != configDataAlt.enableTare ||
                        configDataInit.saveTareValOnReset != configDataAlt.saveTareValOnReset)
                    {
                        UInt16[] generalSetup = null;
                        if (TcpRtuWrap.ReadRegisterBlock(ref generalSetup, RegMap_MerlinSentry.generalSetup, 1) == false)
                        {
                            return false;
                        }
                        int generalSetupToWrite = generalSetup[0];
                    
                        Helper.SetOrClearBit(configDataAlt.enableTare, RegMap_MerlinSentry.bInd_enableTare, ref generalSetupToWrite);
                        Helper.SetOrClearBit(configDataAlt.saveTareValOnReset, RegMap_MerlinSentry.bInd_saveTare, ref generalSetupToWrite);

                        if (rewriteGeneralSetup)
                        {
                            if (TcpRtuWrap.WriteRegisterBlock(RegMap_MerlinSentry.generalSetup, 1, new UInt16[1]) == false)
                            {
                                return false;
                            }
                        }                    

                        if (TcpRtuWrap.WriteRegisterBlock(RegMap_MerlinSentry.generalSetup, 1, new UInt16[] { (UInt16)generalSetupToWrite }) == false)
                        {
                            return false;
                        }
                    }
                }
            }

            //write error for only non-NIM
            if (Solnonix.device.isNimbusIoTBridge == false ||
                (Solnonix.device.isNimbusIoTBridge && imDataInit.isModuleTypeNimbus == false))
            {
                // Sensor error is sent as one signed 16-bit word and skipped for bridge-attached
                // isModuleTypeNimbus modules, as su1 is.
                UInt16[] errVal = new UInt16[] { MyConvert.S16_to_U16(imDataAlt.sensorError) };
                if (TcpRtuWrap.WriteRegisterBlock(sensorErr, 1, errVal) == false)
                {
                    return false;
                }
            }


            // reRead marks that an XNU_PROT unit needs its combined scale and offset pushed at the
            // end. It is set when scaling or the analog output changed.
            bool reRead = false;
            // Production builds never write the user's scaling; they clear the scaling aux block
            // instead. Non-production builds write scaling only when scaleOffsetConfigAltered is
            // set.
            if (Solnonix.isProductionVersion == true)
            {
                if (Solnonix.device.isTransmitter == false &&
                    (Solnonix.device.isNimbusIoTBridge == false
                     || (Solnonix.device.isNimbusIoTBridge && imDataInit.isModuleTypeNimbus == false)))
                {
                    // Nine zero words clear the whole scaling aux block, except on transmitters
                    // and for bridge-attached isModuleTypeNimbus modules.
                    if (TcpRtuWrap.WriteRegisterBlock(scalingAux1st, 9, new UInt16[9]) == false)
                    {
                        return false;
                    }
                }                
            }
            else
            {

                if (imDataAlt.scaleOffsetConfigAltered == true)
                {          
                    // The mode word and the user's scaling inputs go to scalingAux1st onwards; a
                    // failure here stops before any scale or offset is written.
                    if (WriteUIValsForScalingAndOffsets(ref imDataAlt, scalingAux1st) == false)
                    {
                        return false;
                    }

                    // XNU_PROT units defer the scale and offset to the reRead block, which folds
                    // in the output scaling. Other devices write the user's scalar and offset now
                    // through SetScaleOffsetForIM.
                    if (Solnonix.device.deviceType == DeviceType.XNU_PROT
                     || Solnonix.device.deviceType == DeviceType.XNU_PROT_HI)
                    {
                        reRead = true;
                    }
                    else if (SetScaleOffsetForIM((float)imDataAlt.scalar, imDataAlt.offset, imDataAlt.channelAsInt) == false)
                    {
                        return false;
                    }
                }
            }

            // COND_TEMP_PROBE modules always get analog setup 0 here, since they skipped the
            // earlier analog-setup write. When the Celsius flag changed, Celsius gets scale
            // 0.55556 with offset -178, and Fahrenheit gets scale 1.0 with offset 0.
            if (imDataAlt.imType == IMtype.COND_TEMP_PROBE)
            {
                int analogSetupReg = RegMap_IM.extraAnalogSetup;

                int analogSetupVal = 0;

                UInt16[] inputTypeSetup2 = new UInt16[] { (UInt16)analogSetupVal };
                if (TcpRtuWrap.WriteRegisterBlock(analogSetupReg, 1, inputTypeSetup2) == false)
                {
                    return false;
                }

                if (imDataAlt.tempScaleIsCelcius != imDataInit.tempScaleIsCelcius)
                {
                    float scale = imDataAlt.tempScaleIsCelcius ? 0.55556f : 1.0f;
                    int offset = imDataAlt.tempScaleIsCelcius ? -178 : 0;
                    if (SetScaleOffsetForIM(scale, offset, imDataAlt.channelAsInt) == false)
                    {
                        return false;
                    }
                }
            }

            // XNU_PROT analog output: production builds zero aux1 and aux3, two registers each.
            // Otherwise, when analogOutputAltered is set, output_zeroIn and output_fullIn go there
            // as floats and reRead is set.
            if (Solnonix.device.deviceType == DeviceType.XNU_PROT
             || Solnonix.device.deviceType == DeviceType.XNU_PROT_HI)
            {
                if (Solnonix.isProductionVersion == true)
                {
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_IM.aux1, 2, new UInt16[2]) == false)
                    {
                        return false;
                    }
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_IM.aux3, 2, new UInt16[2]) == false)
                    {
                        return false;
                    }
                }
                else
                {
                    if(configDataAlt.analogOutputAltered == true)
                    {
                        UInt16[] aux1Val = Define.Utilities.MyConvert.Float_to_TwoU16s(imDataAlt.output_zeroIn);
                        UInt16[] aux3Val = Define.Utilities.MyConvert.Float_to_TwoU16s(imDataAlt.output_fullIn);

                        if (TcpRtuWrap.WriteRegisterBlock(RegMap_IM.aux1, 2, aux1Val) == false)
                        {
                            return false;
                        }

                        if (TcpRtuWrap.WriteRegisterBlock(RegMap_IM.aux3, 2, aux3Val) == false)
                        {
                            return false;
                        }
                        reRead = true;
                    }
                }
            }

            // Transmitter path: writes the mode word and four calibration floats into the nine aux
            // registers. It then computes clamp points that map the output range back to scaled
            // input counts.
            if (Solnonix.device.isTransmitter)
            {
                // The low bits are the AOMode value and bit 2 flags Celsius, so mode value 1 with
                // Celsius gives 1 | 4 = 5.
                int ku1_aoMode = (UInt16)imDataAlt.outputMode;
                
                if (imDataAlt.tempScaleIsCelcius == true)
                {
                    ku1_aoMode |= (1 << 2);
                }

               

                UInt16[] auxItemsToWrite = new UInt16[9];
                auxItemsToWrite[0] = (UInt16)ku1_aoMode;

                //always write full input and output
                decimal zeroInFloat = (decimal)imDataAlt.output_zeroIn;
                decimal fullInFloat = (decimal)imDataAlt.output_fullIn;
                // TC and RTD inputs shown in Celsius are converted to Fahrenheit, so both the
                // float words and the clamp arithmetic below use the Fahrenheit values.
                if (imDataAlt.tempScaleIsCelcius == true 
                 && (imDataAlt.sensorType == SensorType.TC || imDataAlt.sensorType == SensorType.RTD))
                {
                    zeroInFloat = MyConvert.CelciusToFahrenheit(zeroInFloat);
                    fullInFloat = MyConvert.CelciusToFahrenheit(fullInFloat);
                }

                // The inputs pass through decimal and back to float; the outputs are sent exactly
                // as entered.
                UInt16[] zeroInVal = Define.Utilities.MyConvert.Float_to_TwoU16s((float)zeroInFloat);
                UInt16[] fullInVal = Define.Utilities.MyConvert.Float_to_TwoU16s((float)fullInFloat);
                UInt16[] zeroOutVal = Define.Utilities.MyConvert.Float_to_TwoU16s((float)imDataAlt.output_zeroOut);
                UInt16[] fullOutVal = Define.Utilities.MyConvert.Float_to_TwoU16s((float)imDataAlt.output_fullOut);

                // Word layout: mode, zero input, full input, zero output, full output. Each float
                // takes two words, in the order Float_to_TwoU16s returns them.
                auxItemsToWrite[1] = zeroInVal[0];
                auxItemsToWrite[2] = zeroInVal[1];
                auxItemsToWrite[3] = fullInVal[0];
                auxItemsToWrite[4] = fullInVal[1];
                auxItemsToWrite[5] = zeroOutVal[0];
                auxItemsToWrite[6] = zeroOutVal[1];
                auxItemsToWrite[7] = fullOutVal[0];
                auxItemsToWrite[8] = fullOutVal[1];

                // Production builds overwrite all nine words with 0, mode word included, after
                // computing them.
                if (Solnonix.isProductionVersion == true)
                {
                    for (int i = 0; i < auxItemsToWrite.Length; i++)
                    {
                        auxItemsToWrite[i] = 0;
                    }
                }

                // Written on production builds as well, where all nine words are now zero.
                if (TcpRtuWrap.WriteRegisterBlock(scalingAux1st, 9, auxItemsToWrite) == false)
                {
                    return false;
                }

                // write analog output scaling
                decimal factor = (decimal)Math.Pow(10, (int)imDataAlt.decimalPlaces);
                // Inputs are scaled by 10^decimalPlaces and outputs by 1000. With 1 decimal place,
                // inputs 0 and 100 become 0 and 1000, and outputs 4 and 20 become 4000 and 20000.
                // Then m1 = 16000 / 1000 = 16 and c1 = ceil(20000 - 1000 x 16) = 4000.
                int zeroToWriteIn = (int)(zeroInFloat * factor);    
                int fullToWriteIn = (int)(fullInFloat * factor);     
                int zeroToWriteOut = (int)((decimal)imDataAlt.output_zeroOut * 1000);  //keep 3-decimals as internal args get modified by display format
                int fullToWriteOut = (int)((decimal)imDataAlt.output_fullOut * 1000);

                // m1 divides by the input span, so equal zero and full inputs make the decimal
                // division throw DivideByZeroException.
                decimal m1 = (decimal)(fullToWriteOut - zeroToWriteOut) / (decimal)(fullToWriteIn - zeroToWriteIn);
                int c1 = (int)Math.Ceiling((decimal)fullToWriteOut - (decimal)(fullToWriteIn * m1));

                int lowClamp = 0;
                int highClamp = 0;
                // Clamps are the input counts at which the output reaches its range ends. In the
                // example with 4-20 mA, lowClamp = (4000 - 4000) / 16 = 0 and highClamp = (20000 -
                // 4000) / 16 = 1000. QUAD_IO_V uses 0 as the low current, which gives lowClamp =
                // -250. Other modes leave both clamps at 0.
                if (imDataAlt.outputMode == AOMode.mA_4to20)
                {
                    int lowClampCurrent = (Solnonix.device.deviceType == DeviceType.QUAD_IO_V) ? 0 : 4000;
                    lowClamp = Convert.ToInt32(((decimal)lowClampCurrent - c1) / m1);
                    highClamp = Convert.ToInt32((20000 - c1) / m1);
                }
                else if (imDataAlt.outputMode == AOMode.V_0to10)
                {
                   lowClamp = Convert.ToInt32((0 - c1) / m1);
                   highClamp = Convert.ToInt32((10000 - c1) / m1);
                }
                else if (imDataAlt.outputMode == AOMode.V_neg10to10)
                {
                    lowClamp = Convert.ToInt32((-10000 - c1) / m1);
                    highClamp = Convert.ToInt32((10000 - c1) / m1);
                }

                // Transmitters other than QUAD_IO_V take the clamps as two signed 16-bit
                // registers. QUAD_IO_V takes a mode word (0 for 4-20 mA, 1 otherwise), the clamps
                // as floats, and scale points derived from its calibration.
                if (Solnonix.device.deviceType != DeviceType.QUAD_IO_V)
                {
                    UInt16[] lowHighClampScale = new UInt16[] { MyConvert.S16_to_U16((Int16)lowClamp), MyConvert.S16_to_U16((Int16)highClamp) };
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_TransmitGen.aoZeroScale, 2, lowHighClampScale) == false)
                    {
                        return false;
                    }
                }
                else    // XU4
                {
                    UInt16[] aoMode = imDataAlt.outputMode == AOMode.mA_4to20 ? new UInt16[1] : new UInt16[] { 1 };
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_XU4.su3_aoMode, 1, aoMode) == false)
                    {
                        return false;
                    }

                    // The integer clamps are converted to float implicitly before Float_to_TwoU16s
                    // splits them.
                    UInt16[] aoZeroScale = MyConvert.Float_to_TwoU16s(lowClamp);
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_XU4.aoZeroScale, 2, aoZeroScale) == false)
                    {
                        return false;
                    }

                    UInt16[] aoFullScale = MyConvert.Float_to_TwoU16s(highClamp);
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_XU4.aoFullScale, 2, aoFullScale) == false)
                    {
                        return false;
                    }

                    UInt16[] aoClampVals = null;

                    // aoScale is to program current output with 2-decimal places
                    int aoScale = 12;

                    // when referring to zero/full scale current, we are sending an index into the 
                    // xu4 curveArray that stores the output values corresponding to various
                    // currents and voltages. Refer to the XU4 tech manual for more info.
                    int zeroScaleCurrentIndex = 10;
                    int zeroScaleVoltageIndex = 22;
                    int fullScaleVoltageIndex = 24;
                    decimal desiredZeroScaledValue = 0, desiredFullScaledValue = 0;
                    // Current modes read the two current calibration words at index 10 and widen
                    // them: zero becomes zero + 18.75% of the span, and full becomes full + 10%.
                    // Calibration words 1000 and 5000 give 1750 and 5400.
                    if (imDataAlt.outputMode == AOMode.mA_0to20 ||
                        imDataAlt.outputMode == AOMode.mA_4to20)
                    {
                        if (TcpRtuWrap.ReadRegisterBlock(ref aoClampVals, zeroScaleCurrentIndex, 2) == false)
                        {
                            return false;
                        }
                        // Both calibration words are read as signed 16-bit values.
                        decimal zeroScaleCurrent = (decimal)MyConvert.U16_to_S16(aoClampVals[0]);
                        decimal fullScaleCurrent = (decimal)MyConvert.U16_to_S16(aoClampVals[1]);

                        decimal extraPercentofFullScale = 0.1875m;
                        decimal lowerClampPercentOfFullScale = 0.1m;
                        desiredZeroScaledValue = zeroScaleCurrent + ((fullScaleCurrent - zeroScaleCurrent) * extraPercentofFullScale);
                        desiredFullScaledValue = fullScaleCurrent + ((fullScaleCurrent - zeroScaleCurrent) * lowerClampPercentOfFullScale);

                    }
                    else if ( imDataAlt.outputMode == AOMode.V_0to10 ||
                              imDataAlt.outputMode == AOMode.V_neg10to10)
                    {
                        if (TcpRtuWrap.ReadRegisterBlock(ref aoClampVals, zeroScaleVoltageIndex, 2) == false)
                        {
                            return false;
                        }
                        decimal zeroScaleCurrent = (decimal)MyConvert.U16_to_S16(aoClampVals[0]);
                        decimal fullScaleCurrent = (decimal)MyConvert.U16_to_S16(aoClampVals[1]);

                        // For 0-10 V, both points move up by 2% of the span when a sensor-fail
                        // mode is set and stay as read for NO_FAIL. With 200 and 9200 and a fail
                        // mode, the span is 9000, giving 380 and 9380.
                        if (imDataAlt.outputMode == AOMode.V_0to10)
                        {
                            decimal percentOfFullScaleToSubtract = (imDataAlt.sensorFail == SensorFail.NO_FAIL)
                                                                   ? 0m : 0.02m;
                            desiredZeroScaledValue = zeroScaleCurrent + ((fullScaleCurrent - zeroScaleCurrent) * percentOfFullScaleToSubtract);
                            desiredFullScaledValue = fullScaleCurrent + ((fullScaleCurrent - zeroScaleCurrent) * percentOfFullScaleToSubtract);
                        }
                        else if (imDataAlt.outputMode == AOMode.V_neg10to10)
                        {                            

                            // For ±10 V the negative-side pair at index 24 is also read. The
                            // ratios (-10.2 - 10) / (-20) for LOW and (10.2 + 10) / 20 for HIGH
                            // both equal 1.01, so each point lands 1% beyond its calibrated span.
                            // With NO_FAIL neither branch runs and 0, 0 is written.
                            if (TcpRtuWrap.ReadRegisterBlock(ref aoClampVals, fullScaleVoltageIndex, 2) == false)
                            {
                                return false;
                            }
                            decimal negZeroScaleCurrent = (decimal)MyConvert.U16_to_S16(aoClampVals[0]);
                            decimal negFullScaleCurrent = (decimal)MyConvert.U16_to_S16(aoClampVals[1]);

                            decimal voltsacrossOutput = 10m;
                            decimal voltsacrossOutputNeg = -10m;
                            if (imDataAlt.sensorFail == SensorFail.LOW)
                            {
                                decimal failureVoltage = -10.2m;
                                desiredZeroScaledValue = fullScaleCurrent - (fullScaleCurrent - zeroScaleCurrent) * (failureVoltage - voltsacrossOutput) / (voltsacrossOutputNeg - voltsacrossOutput);
                                desiredFullScaledValue = negZeroScaleCurrent + (negFullScaleCurrent - negZeroScaleCurrent) * (failureVoltage - voltsacrossOutput) / (voltsacrossOutputNeg - voltsacrossOutput);
                            }
                            else if (imDataAlt.sensorFail == SensorFail.HIGH)
                            {
                                decimal failureVoltage = 10.2m;

                                desiredZeroScaledValue = negFullScaleCurrent - (negFullScaleCurrent - negZeroScaleCurrent) * (failureVoltage - voltsacrossOutputNeg) / (voltsacrossOutput - voltsacrossOutputNeg);
                                desiredFullScaledValue = zeroScaleCurrent + (fullScaleCurrent - zeroScaleCurrent) * (failureVoltage - voltsacrossOutputNeg) / (voltsacrossOutput - voltsacrossOutputNeg);
                            }
                        }
                    }

                    // Convert.ToInt16 rounds to nearest and throws OverflowException for results
                    // outside Int16; that exception reaches the caller instead of a false return.
                    UInt16[] valsToWrite = new UInt16[] { MyConvert.S16_to_U16(Convert.ToInt16(desiredZeroScaledValue)),
                        MyConvert.S16_to_U16(Convert.ToInt16(desiredFullScaledValue))};

                    // Register 12 receives the two adjusted points as signed words, zero point
                    // first.
                    if (TcpRtuWrap.WriteRegisterBlock(aoScale, 2, valsToWrite) == false)
                    {
                        return false;
                    }
                }
            }

            // XNU_PROT units and transmitters get the save-to-flash bit in the control-flags
            // register, with every other bit of the word sent as 0.
            if ((Solnonix.device.deviceType == DeviceType.XNU_PROT
                 || Solnonix.device.deviceType == DeviceType.XNU_PROT_HI)
                || Solnonix.device.isTransmitter)
            {
                // write flash flag
                UInt16 controlFlags = 0;
                Helper.SetBit(RegMap_Gen.bInd_ControlFlags_SaveFlash, ref controlFlags);
                if (TcpRtuWrap.WriteRegisterBlock(RegMap_Gen.controlFlags, 1, new UInt16[] { (UInt16)controlFlags }) == false)
                {
                    return false;
                }
            }

            /** Debug */
            if (reRead)
            {
                // Sends the combined scale and offset to the XNIM_OPTO station and leaves
                // stationID there afterwards. Outputs are fixed at 4000-20000: 1 decimal place
                // with inputs 0 and 100 gives scaleOut = 16000 / 1000 = 16 and offsetOut =
                // ceil(20000 - 16000) = 4000.
                TcpRtuWrap.stationID = Device.XNIM_OPTO_STATIONID;

                //Scaling Values for xNIM
                int zeroIn = (int)((decimal)imDataAlt.output_zeroIn * 
                                    (decimal)Math.Pow(10, (int)imDataAlt.decimalPlaces));
                int fullIn = (int)((decimal)imDataAlt.output_fullIn * 
                                   (decimal)Math.Pow(10, (int)imDataAlt.decimalPlaces));
                int zeroOut = 4000;  //keep 3-decimals as internal args get modified by display format
                int fullOut = 20000;

                decimal scaleOut = (decimal)(fullOut - zeroOut) / (decimal)(fullIn - zeroIn);
                int offsetOut = (int)Math.Ceiling((decimal)fullOut - (decimal)(fullIn * scaleOut));

                Console.WriteLine("\n\n## Output Scaling/Offset");
                Console.WriteLine("Output Scale (" + scaleOut.ToString("0.###") + ") = (" + fullOut.ToString("0.###") + " - " + zeroOut.ToString("0.###") +
                    ") / (" + fullIn.ToString("0.###") + " - " + zeroIn.ToString("0.###") + ")");
                Console.WriteLine("Output Offset (" + offsetOut.ToString("0.###") + ") = " + fullOut.ToString("0.###") + " - ("
                                    + fullIn.ToString("0.###") + " X " + scaleOut.ToString("0.###") + ")");

                // Scales multiply and offsets add: scalar 1 and offset 0 give a global scale of 16
                // and a global offset of 4000. The Console lines print these formulas with the
                // numbers used.
                int globalOffset = (int)imDataAlt.offset;
                decimal globalScale = scaleOut * (decimal)imDataAlt.scalar;
                int globalOffset2 = offsetOut + globalOffset;

                Console.WriteLine("\n\n## Writing IM's Global Scaling/Offset");
                Console.WriteLine("IM: " + imDataAlt.channel);
                Console.WriteLine("Global Scale (" + globalScale.ToString("0.###") + ") = Input Scale (" + imDataAlt.scalar.ToString("0.###") + 
                    ") X Output Scale (" + scaleOut.ToString("0.###") + ")");
                Console.WriteLine("Global Offset (" + globalOffset2.ToString("0.###") + ") = Input Offset (" + globalOffset.ToString("0.###") + ") + Output Offset (" + 
                    offsetOut.ToString("0.###") + ")");

                UInt16[] scaleVal = MyConvert.Float_to_TwoU16s((float)globalScale);
                UInt16[] offsetVal = MyConvert.Float_to_TwoU16s((float)globalOffset2);


                // The global block has eight words: channel 2 uses words 0-3 and channel 1 uses
                // words 4-7, each as a scale float followed by an offset float. The block is read
                // first, so the other channel's words go back unchanged; any other channel number
                // rewrites the block as read.
                int globalSOaddr = 2000;
                int globalSOlen = 8;
                UInt16[] globalSO = new UInt16[globalSOlen];

                if (TcpRtuWrap.ReadRegisterBlock(ref globalSO, globalSOaddr, globalSOlen) == false)
                {
                    return false;
                }

                if (imDataAlt.channelAsInt == 2)
                {
                    globalSO[0] = scaleVal[0];
                    globalSO[1] = scaleVal[1];
                    globalSO[2] = offsetVal[0];
                    globalSO[3] = offsetVal[1];
                }
                else if (imDataAlt.channelAsInt == 1)
                {
                    globalSO[4] = scaleVal[0];
                    globalSO[5] = scaleVal[1];
                    globalSO[6] = offsetVal[0];
                    globalSO[7] = offsetVal[1];
                }

                if (TcpRtuWrap.WriteRegisterBlock(globalSOaddr, globalSOlen, globalSO) == false)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Writes a CONDUCTANCE or COND_PH module, mostly only the fields that differ from the
        /// initial snapshot. Each offset is a register number minus 36929, for example 40073 -
        /// 36929 = 3144 for the setup register. Changed CONDUCTANCE scaling ORs 2 into
        /// saveToFlashFlag, and a written lin table ORs 4.
        /// </summary>
        public static bool WriteAlteredConductance(ref IMDataClass imDataInit, ref IMDataClass imDataAlt, ref UInt16 saveToFlashFlag)
        {
            int regBase = 36929;
            int ku1_cond_offset = 40073 - regBase;
            int linTable_cond_offset = 40256 - regBase;
            int cjcGain_cond_offset = 40129 - regBase;
            int aux_cond_offset = 40131 - regBase;
            int normalizedTemp_cond_offset = 40078 - regBase;
            int linTable2_cond_offset = 40289 - regBase;
            // Decimal-place register for this module: channel plus dp_offset minus the onboard
            // count. A range change below also writes a per-range parameter into it.
            int dp_cond_reg = imDataAlt.channelAsInt + RegMap_Zen16.dp_offset - Solnonix.device.numberOfOnboardInputs;
            int cellConst_cond_offset = 40137 - regBase;
            int tempCoeff_cond_offset = 40133 - regBase;
            int filterTime_cond_offset = 40076 - regBase;
            int targetMvPropOffset = 40028 - regBase;
            int measuredMvPropOffset = 40029 - regBase;
            // The pH input source register depends on the channel: 4722 below channel 10 and 4723
            // from channel 10 up.
            int inputSource_phSentry_offset = (imDataAlt.channelAsInt < 10) ? 4722 : 4723;
            int chanNum = imDataAlt.channelAsInt - Solnonix.device.numberOfOnboardInputs;

            // The module number goes to modules_command before any offset register is touched.
            // chanNum is the channel minus the onboard count, so channel 7 with 3 onboard inputs
            // sends 4.
            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)chanNum) == false)
            {
                return false;
            }
            
            // Branches on the initial type: CONDUCTANCE rewrites range, compensation and
            // normalised temperature; COND_PH rewrites the type byte and decimal places.
            if (imDataInit.imType == IMtype.CONDUCTANCE)
            {
                //conductance range and/or temp comp
                if (imDataAlt.conductanceRange != imDataInit.conductanceRange ||
                    imDataAlt.temperatureCompensation != imDataInit.temperatureCompensation)
                {
                    // Range fills the low bits and temperature compensation starts at bit 3, so
                    // range 2 with compensation 1 gives 2 | 8 = 10. Both are rewritten when either
                    // one changes.
                    UInt16[] recurringSetup0 =
                        new UInt16[] {(UInt16)(imDataAlt.conductanceRange | imDataAlt.temperatureCompensation << 3)};

                    if (TcpRtuWrap.WriteRegisterBlock(ku1_cond_offset, 1, recurringSetup0) == false)
                    {
                        return false;
                    }

                    // also need to write CPT value
                    if (imDataAlt.conductanceRange != imDataInit.conductanceRange)
                    {
                        // A range change also writes a fixed value per range to the decimal-place
                        // register: ranges 0 and 3 give 2, range 1 gives 1, range 2 gives 3, and
                        // any other range writes 0.
                        UInt16 resParam = 0;
                        switch (imDataAlt.conductanceRange)
                        {
                            case 0: resParam = 2; break;
                            case 1: resParam = 1; break;
                            case 2: resParam = 3; break;
                            case 3: resParam = 2; break;
                        }
                        if (TcpRtuWrap.WriteRegisterBlock(dp_cond_reg, 1, new UInt16[] { resParam }) == false)
                        {
                            return false;
                        }
                    }
                }

                //normalized temp
                if (imDataAlt.normalizedTemperature != imDataInit.normalizedTemperature)
                {
                    if (TcpRtuWrap.WriteRegisterBlock(normalizedTemp_cond_offset, 1,
                        new UInt16[] { (UInt16)imDataAlt.normalizedTemperature }) == false)
                    {
                        return false;
                    }
                }
            }
            else if (imDataInit.imType == IMtype.COND_PH)
            {
                // WriteRegisterBlock is given a count of 1, so the type byte from
                // ConvertSensorTypetoSU1byte is the word written to the setup offset.
                UInt16[] analogSetups = new UInt16[] { ConvertSensorTypetoSU1byte(imDataAlt), (UInt16)imDataAlt.sensorRange };

                if (TcpRtuWrap.WriteRegisterBlock(ku1_cond_offset, 1, analogSetups) == false)
                {
                    return false;
                }

                if (imDataInit.decimalPlaces != imDataAlt.decimalPlaces)
                {
                    UInt16 decimalPlaceVal = (UInt16)imDataAlt.decimalPlaces;

                    if (TcpRtuWrap.WriteRegisterBlock(dp_cond_reg, 1, new UInt16[] { decimalPlaceVal }) == false)
                    {
                        return false;
                    }
                }
            }

            //eng units
            if (imDataAlt.engUnits.Write(imDataInit.engUnits) == false)
            {
                return false;
            }

            //psuedo target
            if (imDataAlt.savedTargetPhMv != imDataInit.savedTargetPhMv)
            {
                // Target and measured pH mV values are cast to Int16 and sent as signed words,
                // each only when it changed.
                if (TcpRtuWrap.WriteRegisterBlock(targetMvPropOffset, 1,
                    new UInt16[] { MyConvert.S16_to_U16((Int16)imDataAlt.savedTargetPhMv) }) == false)
                {
                    return false;
                }
            }

            //psuedo measured
            if (imDataAlt.savedMeasuredPhMv != imDataInit.savedMeasuredPhMv)
            {
                if (TcpRtuWrap.WriteRegisterBlock(measuredMvPropOffset, 1,
                    new UInt16[] { MyConvert.S16_to_U16((Int16)imDataAlt.savedMeasuredPhMv) }) == false)
                {
                    return false;
                }
            }

            //scale & offset
            if (imDataAlt.scaleOffsetConfigAltered == true)
            {
                // CONDUCTANCE stores the offset as a 32-bit integer at the aux offset and the
                // scale as a float at the cjcGain offset, then ORs 2 into the flash flag. COND_PH
                // goes through SetScaleOffsetForIM instead.
                if (imDataAlt.imType == IMtype.CONDUCTANCE)
                {
                    UInt16[] scale = MyConvert.Float_to_TwoU16s(imDataAlt.scalar);
                    UInt16[] offset = MyConvert.S32_to_TwoU16s(imDataAlt.offset);

                    if (TcpRtuWrap.WriteRegisterBlock(aux_cond_offset, 2, offset) == false)
                    {
                        return false;
                    }

                    if (TcpRtuWrap.WriteRegisterBlock(cjcGain_cond_offset, 2, scale) == false)
                    {
                        return false;
                    }

                    saveToFlashFlag |= 0x0002;
                }
                else if (imDataAlt.imType == IMtype.COND_PH)
                {
                    SetScaleOffsetForIM(imDataAlt.scalar, imDataAlt.offset, imDataAlt.channelAsInt);
                }
            }

            //cell constant
            if ((float)imDataAlt.cellConstant != (float)imDataInit.cellConstant)
            {
                UInt16[] cellConstantVal = Define.Utilities.MyConvert.Float_to_TwoU16s(imDataAlt.cellConstant);

                if (TcpRtuWrap.WriteRegisterBlock(cellConst_cond_offset, 2, cellConstantVal) == false)
                {
                    return false;
                }
            }

            //temp coefficient
            if ((float)imDataAlt.temperatureCoefficient != (float)imDataInit.temperatureCoefficient)
            {
                UInt16[] tempCoeffVal = Define.Utilities.MyConvert.Float_to_TwoU16s(imDataAlt.temperatureCoefficient);

                if (TcpRtuWrap.WriteRegisterBlock(tempCoeff_cond_offset, 2, tempCoeffVal) == false)
                {
                    return false;
                }
            }

            //linTable
            if (imDataAlt.listLinTable.Count > 0)
            {
                // A user lin table must have exactly 30 entries, and any other count writes
                // nothing. The 30 words are split into 10 at offset 3327 and 20 at offset 3360,
                // and bit 2 of the flash flag is set.
                UInt16[] phCond_linTableVals = new UInt16[30];

                bool writeLinTable = false;

                if (imDataAlt.listLinTable.Count != 30)
                    writeLinTable = false;
                else
                {
                    for (int i = 0; i < 30; i++)
                    {
                        phCond_linTableVals[i] = Define.Utilities.MyConvert.S16_to_U16((Int16)imDataAlt.listLinTable[i]);
                    }
                    writeLinTable = true;
                }

                //linTable
                if (writeLinTable)
                {
                    UInt16[] lintTable1 = new UInt16[10];
                    UInt16[] lintTable2 = new UInt16[20];
                    Array.Copy(phCond_linTableVals, 0, lintTable1, 0, lintTable1.Length);
                    Array.Copy(phCond_linTableVals, lintTable1.Length, lintTable2, 0, lintTable2.Length);

                    if (TcpRtuWrap.WriteRegisterBlock(linTable_cond_offset, 10, lintTable1) == false)
                    {
                        return false;
                    }

                    if (TcpRtuWrap.WriteRegisterBlock(linTable2_cond_offset, 20, lintTable2) == false)
                    {
                        return false;
                    }
                    saveToFlashFlag |= 0x0004;
                }
            }

            if (imDataAlt.phInputSource != imDataInit.phInputSource)
            {

                if (TcpRtuWrap.WriteSingleRegister(inputSource_phSentry_offset, imDataAlt.phInputSource) == false)
                {
                    return false;
                }
            }
            
            //filter time
            if (imDataAlt.filterTime != imDataInit.filterTime)
            {
                // The change test uses filterTime, but the word written is scaledFilterTime.
                if (TcpRtuWrap.WriteRegisterBlock(filterTime_cond_offset, 1,
                    new UInt16[] { imDataAlt.scaledFilterTime }) == false)
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Packs sensor type and range into the SU1 byte: bits 0-2 input type, bits 3-5 sensor
        /// subtype, bit 6 fail-high for transmitters and bit 7 the lin flag. BitArray bit 0 becomes
        /// the least significant bit when copied to the byte. RTD PT1000_2dp sets bits 0, 3 and 4,
        /// giving 25; NTC sets bits 1, 2 and 7, giving 134.
        /// </summary>
        static byte ConvertSensorTypetoSU1byte(IMDataClass imData)
        {
            BitArray x = new BitArray(new byte[1]);

            switch (imData.sensorType)
            {
                case SensorType.TC:
                    //input type
                    x[0] = false; x[1] = false; x[2] = false;
                    //sensor type
                    x[3] = false; x[4] = false; x[5] = false;
                    //lin flag
                    x[7] = false;
                    break;
                case SensorType.RTD:
                    x[0] = true; x[1] = false; x[2] = false;
                    if (imData.sensorRange == SensorRange.PT100_1dp
                      || imData.sensorRange == SensorRange.PT100_1dp_DIN
                      || imData.sensorRange == SensorRange.PT100_1dp_JIS
                      || imData.sensorRange == SensorRange.PT100_1dp_CN10)
                    {
                        x[3] = false; x[4] = false; x[5] = false;
                    }
                    else if (imData.sensorRange == SensorRange.PT1000_1dp
                          || imData.sensorRange == SensorRange.PT1000_1dp_DIN
                          || imData.sensorRange == SensorRange.PT1000_1dp_JIS)
                    {
                        x[3] = true; x[4] = false; x[5] = false;
                    }
                    else if (imData.sensorRange == SensorRange.PT100_2dp)
                    {
                        x[3] = false; x[4] = true; x[5] = false;
                    }
                    else if (imData.sensorRange == SensorRange.PT1000_2dp)
                    {
                        x[3] = true; x[4] = true; x[5] = false;
                    }
                    //lin flag
                    x[7] = false;
                    break;
                case SensorType.NTC:
                    x[0] = false; x[1] = true; x[2] = true;
                    x[3] = false; x[4] = false; x[5] = false;
                    x[7] = true;
                    break;
                case SensorType.mA:
                    x[0] = false; x[1] = true; x[2] = false;
                    if (imData.sensorRange == SensorRange.mA_0to20
                      || imData.sensorRange == SensorRange.mA_0to20_flowRate)
                    {
                        x[3] = x[4] = x[5] = false;
                    }
                    else if (imData.sensorRange == SensorRange.mA_4to20
                          || imData.sensorRange == SensorRange.mA_4to20_flowRate)
                    {
                        x[3] = true; x[4] = false; x[5] = false;
                    }
                    x[7] = imData.primaryLinearizationEnabled;
                    break;
                case SensorType.V:
                    x[0] = true; x[1] = true; x[2] = false;
                    // Voltage subtype bits differ per family, so the same range encodes
                    // differently. V_0to1 is bit 4 (16) on isMerlinSentry, bits 3 and 4 (24) on
                    // transmitters and bit 3 (8) on isZenOrZigBeeInput; ranges a family does not
                    // list leave bits 3-5 at 0.
                    if (Solnonix.device.isMerlinSentry)
                    {
                        if (imData.sensorRange == SensorRange.mV_0to200)
                        {
                            x[3] = true; x[4] = true; x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.V_0to1)
                        {
                            x[3] = false; x[4] = true; x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.V_0to10 ||
                                 imData.sensorRange == SensorRange.V_neg10to10_DC ||
                                 imData.sensorRange == SensorRange.V_neg10to30_DC)
                        {
                            x[3] = true; x[4] = false; x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.V_300_DC)
                        {
                            x[3] = false; x[4] = false; x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.V_300_AC)
                        {
                            x[3] = false; x[4] = false; x[5] = true;
                        }
                    }
                    else if (Solnonix.device.isTransmitter)
                    {
                        if (imData.sensorRange == SensorRange.V_0to10
                         || imData.sensorRange == SensorRange.V_neg10to10_DC)
                        {
                            x[3] = false; x[4] = false; x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.V_0to100mV)
                        {
                            x[3] = true; x[4] = false; x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.V_0to100V)
                        {
                            x[3] = false; x[4] = true; x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.V_0to1)
                        {
                            x[3] = true; x[4] = true; x[5] = false;
                        }
                    }
                    else if (Solnonix.device.isZenOrZigBeeInput)
                    {
                        if (imData.sensorRange == SensorRange.V_0to10
                         || imData.sensorRange == SensorRange.V_0to10_flowRate
                         || imData.sensorRange == SensorRange.V_0to18)
                         {
                             x[3] = x[4] = x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.V_0to1)
                        {
                            x[3] = true; x[4] = false; x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.mV_0to200)
                        {
                            x[3] = false; x[4] = true; x[5] = false;
                        }
                    }
                    x[7] = imData.primaryLinearizationEnabled;
                    break;
                case SensorType.PULSE:
                    // PULSE on isMerlinSentry sets input bits 0 and 2. On isZenOrZigBeeInput it
                    // sets input bit 2: CountDebounced adds bit 3, CountFast and FlowCount add
                    // nothing, and any other range adds bit 4. Other families leave the input bits
                    // clear.
                    if (Solnonix.device.isMerlinSentry)
                    {
                        x[0] = true; x[1] = false; x[2] = true;
                        x[3] = false; x[4] = false; x[5] = false;
                    }
                    else if (Solnonix.device.isZenOrZigBeeInput)
                    {
                        x[0] = false; x[1] = false; x[2] = true;

                        if (imData.sensorRange == SensorRange.CountFast)
                        {
                            x[3] = x[4] = x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.CountDebounced)
                        {
                            x[3] = true; x[4] = false; x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.FlowCount)
                        {
                            x[3] = x[4] = x[5] = false;
                        }
                        else
                        {
                            x[3] = false; x[4] = true; x[5] = false;
                        }

                    }
                    x[7] = imData.primaryLinearizationEnabled;
                    break;
                case SensorType.POT:
                    if (Solnonix.device.isMerlinSentry)
                    {
                        x[0] = false; x[1] = false; x[2] = true;

                        if (imData.sensorRange == SensorRange.POT_MODE_1)
                        {                         
                            x[3] = false;  x[4] = false;  x[5] = false;   
                        }
                        else if (imData.sensorRange == SensorRange.POT_MODE_2)
                        {
                            x[3] = true;  x[4] = false;  x[5] = false;    
                        }
                        else if (imData.sensorRange == SensorRange.POT_MODE_3)
                        {
                            x[3] = false;  x[4] = true;  x[5] = false;    
                        }
                    }
                    else if (Solnonix.device.isZenOrZigBeeInputOrTransmitter)
                    {
                        // POT input bits differ: bit 2 on transmitters, bits 0 and 1 on other
                        // isZenOrZigBeeInputOrTransmitter devices. The range bits are shared, with
                        // bit 3 for POT_0to1 and none for POT_0to18.
                        if (Solnonix.device.isTransmitter)
                        {
                            x[0] = false; x[1] = false; x[2] = true;
                        }
                        else
                        {
                            x[0] = true; x[1] = true; x[2] = false;
                        }

                        if (imData.sensorRange == SensorRange.POT_0to1)
                        {
                            x[3] = true; x[4] = false; x[5] = false;
                        }
                        else if (imData.sensorRange == SensorRange.POT_0to18)
                        {
                            x[3] = x[4] = x[5] = false;
                        }
                    }
                    x[7] = imData.primaryLinearizationEnabled;
                    break;
                case SensorType.Current:
                    // The Current_010 ranges use input bits 0 and 1 with a family-dependent
                    // subtype. Every other Current range uses input bit 1 and subtype bit 3. The
                    // lin flag is always clear for Current.
                    if (imData.sensorRange == SensorRange.Current_010_100 ||
                        imData.sensorRange == SensorRange.Current_010_150 ||
                        imData.sensorRange == SensorRange.Current_010_200)
                    {
                        x[0] = true; x[1] = true; x[2] = false;

                        if (Solnonix.device.isMerlinSentry)
                        {
                            x[3] = true; x[4] = false; x[5] = false;
                        }
                        else if (Solnonix.device.isZenOrZigBeeInput)
                        {
                            x[3] = x[4] = x[5] = false;
                        }
                    }
                    else
                    {
                        x[0] = false; x[1] = true; x[2] = false;
                        x[3] = true; x[4] = false; x[5] = false;
                    }
                    x[7] = false;
                    break;
                case SensorType.Atten:
                    if (imData.sensorRange == SensorRange.Atten_2dp)
                    {
                        x[0] = x[1] = true; x[2] = false;
                        x[3] = false; x[4] = true; x[5] = false;
                    }
                    else
                    {
                        x[0] = x[1] = true; x[2] = false;
                        x[3] = true; x[4] = false; x[5] = false;
                    }

                    x[7] = imData.primaryLinearizationEnabled;
                    break;
            }

            // Bit 6 is set only on transmitters whose sensorFail is HIGH and is cleared in every
            // other case.
            x[6] = Solnonix.device.isTransmitter ? imData.sensorFail == SensorFail.HIGH : false;

            byte[] ret = new byte[1];
            x.CopyTo(ret, 0);
            return ret[0];
        }

        /// <summary>
        /// Edits only the bits it owns in an existing SU1 value; the cast to byte keeps the low 8
        /// bits. mA ranges clear bit 0 for 0-20 or set it for 4-20, and bit 6 follows
        /// primaryLinearizationEnabled. 0x42 with 4-20 mA and linearisation off gives 0x03.
        /// </summary>
        static byte ConvertSensorTypetoSU1byteQuadInput(UInt16 SU1, IMDataClass imData)
        {
            byte su1Low = (byte)SU1;
            switch (imData.sensorType)
            {
                case SensorType.mA:
                    switch (imData.sensorRange)
                    {
                        case SensorRange.mA_0to20:
                        case SensorRange.mA_0to20_flowRate: su1Low &= 254; break;
                        case SensorRange.mA_4to20:
                        case SensorRange.mA_4to20_flowRate: su1Low |= 1; break;
                    }
                    break;
            }

            Helper.SetOrClearBit(imData.primaryLinearizationEnabled, 6, ref su1Low);
            return su1Low;
        }

        /// <summary>
        /// Same read-modify-write for the secondary input, on the low 8 bits of SU1. mA ranges
        /// clear bit 3 for 0-20 or set it for 4-20, and bit 7 follows
        /// secondaryLinearizationEnabled; 0x00 with 4-20 mA and linearisation on gives 0x88.
        /// </summary>
        static byte ConvertSensorTypetoSU1byteQuadInput(UInt16 SU1, SecondaryDataClass secData)
        {
            byte su1High = (byte)SU1;
            switch (secData.sensorType)
            {
                case SensorType.mA:
                    switch (secData.sensorRange)
                    {
                        case SensorRange.mA_0to20:
                        case SensorRange.mA_0to20_flowRate: su1High &= 247; break;
                        case SensorRange.mA_4to20:
                        case SensorRange.mA_4to20_flowRate: su1High |= 8; break;
                    }
                    break;
            }

            Helper.SetOrClearBit(secData.secondaryLinearizationEnabled, 7, ref su1High);
            return su1High;
        }
        

        /// <summary>
        /// Stores the scaling choice and its user inputs in the aux block at aux8Reg: one mode word
        /// first, then the values. Transmitters return true without writing. The mode word adds the
        /// first altered secondary's type times 16 to the primary type, so types 2 and 3 give 2 +
        /// 48 = 50.
        /// </summary>
        public static bool WriteUIValsForScalingAndOffsets(ref IMDataClass imDataAlt, int aux8Reg)
        {
            if (Solnonix.device.isTransmitter)
            {
                return true;
            }

            UInt16 programmedOutputVal = (UInt16) imDataAlt.scaleOffsetType;
            if (Solnonix.deviceAlt.listSecData.Count > 0)
            {
                programmedOutputVal = (UInt16)(programmedOutputVal + (UInt16)((int)Solnonix.deviceAlt.listSecData[0].scaleOffsetType * 16));
            }

            List<UInt16> uiVals = new List<UInt16>();

            // Two-point types send four 32-bit values as eight words: zero in, zero out, span in,
            // span out. Flow-count and RPM types send only the K-factor float (two words), and
            // flow-rate adds the output-units word for three. Other types send only the mode word.
            if (imDataAlt.scaleOffsetType == ScaleOffsetType.CUSTOM_SPAN || imDataAlt.scaleOffsetType == ScaleOffsetType.TWOPOINT_CUSTOM)
            {
                // values

                UInt16[] valInLow = Define.Utilities.MyConvert.S32_to_TwoU16s(imDataAlt.zeroPt1_In);
                uiVals.Add(valInLow[0]);
                uiVals.Add(valInLow[1]);

                UInt16[] valOutLow = Define.Utilities.MyConvert.S32_to_TwoU16s(imDataAlt.zeroPt1_Out);
                uiVals.Add(valOutLow[0]);
                uiVals.Add(valOutLow[1]);

                UInt16[] valInHigh = Define.Utilities.MyConvert.S32_to_TwoU16s(imDataAlt.spanPt2_In);
                uiVals.Add(valInHigh[0]);
                uiVals.Add(valInHigh[1]);

                UInt16[] valOutHigh = Define.Utilities.MyConvert.S32_to_TwoU16s(imDataAlt.spanPt2_Out);
                uiVals.Add(valOutHigh[0]);
                uiVals.Add(valOutHigh[1]);

            }
            else if (imDataAlt.scaleOffsetType == ScaleOffsetType.CUSTOM_FLOWCOUNT || 
                     imDataAlt.scaleOffsetType == ScaleOffsetType.CUSTOM_RPM)
            {
                // K-Factor
                UInt16[] kFactor = Define.Utilities.MyConvert.Float_to_TwoU16s(imDataAlt.flowCountRate_Kfactor_RPM);
                uiVals.Add(kFactor[0]);
                uiVals.Add(kFactor[1]);
            }
            else if (imDataAlt.scaleOffsetType == ScaleOffsetType.CUSTOM_FLOWRATE)
            {
                // K-Factor
                UInt16[] kFactor = Define.Utilities.MyConvert.Float_to_TwoU16s(imDataAlt.flowCountRate_Kfactor_RPM);
                uiVals.Add(kFactor[0]);
                uiVals.Add(kFactor[1]);
                uiVals.Add(imDataAlt.flowRate_outputUnits);
            }

            // On bridge units the channel is reduced by 2 before being selected, so channel 5
            // selects 3. The selection is written only on isZen devices, and not for
            // bridge-attached isModuleTypeNimbus modules.
            bool isNimbus = Solnonix.device.isNimbusIoTBridge;
            UInt16 chanNum = isNimbus ? (UInt16)(imDataAlt.channelAsInt - 2) : (UInt16)imDataAlt.channelAsInt;
            if (Solnonix.device.isZen  && (isNimbus == false || 
                                        (isNimbus && imDataAlt.isModuleTypeNimbus == false)))
            {
                if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.channelCommand,
                                                   chanNum) == false)
                {
                    return false;
                }
            }


            // setting the output mode
            if (TcpRtuWrap.WriteRegisterBlock(aux8Reg, 1,
                new UInt16[] { programmedOutputVal }) == false)
            {
                return false;
            }

            // Values follow the mode word at aux8Reg + 1 as one block of 8, 3 or 2 words.
            if (uiVals.Count > 0)
            {
                UInt16[] uiValsArray = new UInt16[uiVals.Count];
         
                for (int i = 0; i < uiVals.Count; i++)
                    uiValsArray[i] = uiVals[i];

                if (TcpRtuWrap.WriteRegisterBlock((aux8Reg + 1), uiValsArray.Length, uiValsArray) == false)
                {
                    return false;
                }
            }

            return true;
        }

               
        /// <summary>
        /// Secondary-channel version: takes the altered secondary for secChannel, or the first
        /// listed one when none matches, plus the most recent primary data for that channel. The
        /// mode word puts the secondary type times 256 above the primary type, so secondary 3 with
        /// primary 2 gives 770. Transmitters and NULL secondaries return true without writing, as
        /// do devices that are not isZen.
        /// </summary>
        public static bool WriteUIValsForScalingAndOffsets(int secChannel)
        {
            if (Solnonix.device.isTransmitter)
            {
                return true;
            }

            SecondaryDataClass secDataAlt = Solnonix.deviceAlt.listSecData.Find(s => s.channelAsInt == secChannel)
                                            ?? Solnonix.deviceAlt.listSecData[0];

            // combining io module's scale/offset type and secondary's scale/offset type together
            IMDataClass imDataAlt = DataClassHelper.GetMostRecentIMdata(secDataAlt.channel, Solnonix.device, Solnonix.deviceAlt);
            if (SensorType.NULL == secDataAlt.sensorType)
            {
                return true;
            }

            UInt16 programmedOutputVal = (UInt16) ((int)secDataAlt.scaleOffsetType * 256 + (int)imDataAlt?.scaleOffsetType);

            List<UInt16> uiVals = new List<UInt16>();

            // The value layout matches the primary version: eight words for two-point types, two
            // for flow count and RPM, three for flow rate.
            switch (secDataAlt.scaleOffsetType)
            {
                case ScaleOffsetType.CUSTOM_SPAN:
                case ScaleOffsetType.TWOPOINT_CUSTOM:
                    {
                        // values
                        UInt16[] valInLow = Define.Utilities.MyConvert.S32_to_TwoU16s(secDataAlt.zeroPt1_In);
                        uiVals.Add(valInLow[0]);
                        uiVals.Add(valInLow[1]);

                        UInt16[] valOutLow = Define.Utilities.MyConvert.S32_to_TwoU16s(secDataAlt.zeroPt1_Out);
                        uiVals.Add(valOutLow[0]);
                        uiVals.Add(valOutLow[1]);

                        UInt16[] valInHigh = Define.Utilities.MyConvert.S32_to_TwoU16s(secDataAlt.spanPt2_In);
                        uiVals.Add(valInHigh[0]);
                        uiVals.Add(valInHigh[1]);

                        UInt16[] valOutHigh = Define.Utilities.MyConvert.S32_to_TwoU16s(secDataAlt.spanPt2_Out);
                        uiVals.Add(valOutHigh[0]);
                        uiVals.Add(valOutHigh[1]);
                        break;
                    }
                case ScaleOffsetType.CUSTOM_FLOWCOUNT:
                case ScaleOffsetType.CUSTOM_RPM:
                    {
                        UInt16[] kFactor = Define.Utilities.MyConvert.Float_to_TwoU16s(secDataAlt.flowCountRate_Kfactor_RPM);
                        uiVals.Add(kFactor[0]);
                        uiVals.Add(kFactor[1]);
                        break;
                    }
                case ScaleOffsetType.CUSTOM_FLOWRATE:
                    {
                        UInt16[] kFactor = Define.Utilities.MyConvert.Float_to_TwoU16s(secDataAlt.flowCountRate_Kfactor_RPM);
                        uiVals.Add(kFactor[0]);
                        uiVals.Add(kFactor[1]);
                        uiVals.Add(secDataAlt.flowRate_outputUnits);
                        break;
                    }
            }

            // The channel is selected before the mode word goes to scalingMode and the values to
            // the block starting at inputLow.
            if (Solnonix.device.isZen)
            {
                if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.channelCommand,
                                                   (UInt16)secDataAlt.channelAsInt) == false)
                {
                    return false;
                }

                if (TcpRtuWrap.WriteRegisterBlock(RegMap_Secondary.scalingMode, 1,
                                                  new UInt16[] { programmedOutputVal }) == false)
                {
                    return false;
                }

                if (uiVals.Count > 0)
                {
                    UInt16[] uiValsArray = new UInt16[uiVals.Count];

                    for (int i = 0; i < uiVals.Count; i++)
                        uiValsArray[i] = uiVals[i];

                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_Secondary.inputLow, uiValsArray.Length, uiValsArray) == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Writes the PC's current UTC offset, in minutes, to two registers. generalTimeZoneOffset
        /// gets it with daylight saving removed and bfTimeZoneOffset gets it as currently observed.
        /// +660 during DST with a 60-minute dlsInfo offset writes 600 and 660. In the default
        /// unchecked context a negative offset such as -300 is sent as 65236.
        /// </summary>
        public static bool WriteTimeZone(DaylightSavingsInfo dlsInfo)
        {
            TimeZone curTimeZone = TimeZone.CurrentTimeZone;
            DateTime now = DateTime.Now;
            TimeSpan timeSpan = curTimeZone.GetUtcOffset(now);
            bool isDayLightSaving = curTimeZone.IsDaylightSavingTime(now);

            int timeZoneOffsetInMin = Convert.ToInt32(timeSpan.TotalMinutes);
            int timeZoneOffsetInMinBF = Convert.ToInt32(timeSpan.TotalMinutes);

            if (isDayLightSaving)
            {
                timeZoneOffsetInMin -= dlsInfo.daylightSavingsOffset;
            }


            if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.generalTimeZoneOffset, 1, new UInt16[] { (UInt16)timeZoneOffsetInMin }) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.bfTimeZoneOffset, 1, new UInt16[] { (UInt16)timeZoneOffsetInMinBF }) == false)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds the string for Helper.DecodeOctalString as a backslash, logBufferType, then 6
        /// when dates are day-first or 5 otherwise, then 0. Type "1" with day-first dates gives
        /// "\160". The decoded byte goes to logSetup.
        /// </summary>
        public static bool WriteLoggingMode(string logBufferType)
        {
            // write trends or events

            string baseString = @"\";
            baseString += logBufferType;
            baseString += Solnonix.dateFormatHasDayFirst ? "6" : "5";
            baseString += "0";

            UInt16[] toWriteVal = new UInt16[] { Helper.DecodeOctalString(baseString) };
            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.logSetup, toWriteVal[0]) == false)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Writes the logging mode always, the shutdown interval only when it changed, and the log
        /// intervals; any exception becomes false. The shutdown interval goes to shutdownInterval
        /// on firmware at least 3.3.1 with base macro at least 7.31, and to shutdownIntv otherwise.
        /// </summary>
        public static bool WriteLoggingSetupToDevice(Device configDataInit, Device configDataAlt)
        {
            try
            {
                if (WriteLoggingMode(configDataAlt.logBufferType) == false)
                {
                    return false;
                }

                if (configDataInit.shutdownInt != configDataAlt.shutdownInt)
                {
                    if (Solnonix.device.isFwAtLeast_3_3_1 && Solnonix.device.isBaseMacroAtLeast_7_31)
                    {
                        if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.shutdownInterval, 1, new UInt16[] { MyConvert.S16_to_U16((Int16)configDataAlt.shutdownInt) }) == false)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.shutdownIntv, 1, new UInt16[] { MyConvert.S16_to_U16((Int16)configDataAlt.shutdownInt) }) == false)
                        {
                            return false;
                        }
                    }
                }

                // The initial snapshot's property writes the altered value. logInterval2 is
                // written only on firmware at least 3.4.7.
                if (configDataInit.logInterval.WriteValue(configDataAlt.logInterval.value) == false) return false;
                if (Solnonix.device.isFwAtLeast_3_4_7)
                {
                    if (configDataInit.logInterval2.WriteValue(configDataAlt.logInterval2.value) == false) return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Programs the device clock for the zone chosen in configDataAlt. It checks for an RTC
        /// board, zeroes the DST block, writes a placeholder time and then the current DST rule and
        /// offsets, followed by the real UTC time and the zone name. Fixed-date rules and ambiguous
        /// local times throw ApplicationException instead of returning false.
        /// </summary>
        public static bool WriteDeviceTimeZone(Device configDataInit, Device configDataAlt)
        {              
            string retStr = "";

            // test first for RTC board
            // 128 == NO_RTC
            UInt16[] rtcInform = null;
            if(TcpRtuWrap.ReadRegisterBlock(ref rtcInform, RegMap_Zen16.status_RTCboardTypes, 1) == false)
            {
                return false;
            }
            // Bit 7 (0x0080) of the status register flags the RTC state. If it is set, the user is
            // asked whether to continue, and answering No returns false before anything is
            // written.
            if((rtcInform[0] & 0x0080) > 0)
            {
                if (MyMessageBox.Show("No RTC board detected. Time will be lost. Do you want to continue?",
                    MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false) == DialogResult.No)
                {
                    return false;
                }
            }

            // time zone (write to bf area)
            TimeFunc.IanaTimeZone selectedTimeZone = WBHelper.GetIanaTimeZone(configDataAlt.deviceTimeZone);                

            TimeZoneInfo tzInfo = selectedTimeZone.GetEquivalentTimeZoneInfo();

            // When no equivalent TimeZoneInfo is found, the user is asked to pick a zone and the
            // method returns true having written nothing.
            if(tzInfo == null)
            {
                MyMessageBox.Show("Please select time zone.", MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
                return true;
            }

            DateTime localTime = TimeZoneInfo.ConvertTime(DateTime.Now, tzInfo);

            TimeZoneInfo.AdjustmentRule[] rules = selectedTimeZone.GetAdjustmentRules();
            TimeZoneInfo.AdjustmentRule toApplyRule = null;
            // Picks the first adjustment rule whose date range strictly contains the zone's local
            // time. If none does, no DST rule is written and the DST delta stays 0.
            foreach(TimeZoneInfo.AdjustmentRule rule in rules)
            {
                if(rule.DateEnd > localTime && rule.DateStart < localTime)
                {
                    toApplyRule = rule;
                    break;
                }
            }

            //initialize these to 0 in registers before trying to write time & general timezone info
            if(TcpRtuWrap.WriteRegisterBlock(8530, 7, new UInt16[7]) == false)
            {
                return false;
            }

            // A fixed placeholder UTC time is written after the DST block is zeroed; its result is
            // not checked, and the real time follows once the offsets are set.
            WriteTime_UTC(new DateTime(2000, 1, 1, 0, 0, 1, DateTimeKind.Utc));

            UInt16 offsetInMins = 0;
            if(toApplyRule != null)
            {
                // Only floating rules, defined by week and weekday, are encoded; a rule with a
                // fixed calendar date on either side throws.
                if(toApplyRule.DaylightTransitionEnd.IsFixedDateRule || toApplyRule.DaylightTransitionStart.IsFixedDateRule)
                {
                    throw new ApplicationException("Timezone with fixed calendar start or end dates are not supported.");
                }

                // Transition times of day go to 4658 and 4659 as minutes after midnight, so 02:00
                // becomes 120.
                UInt16 transitionStartTime = (UInt16)toApplyRule.DaylightTransitionStart.TimeOfDay.TimeOfDay.TotalMinutes;
                UInt16 transitionEndTime = (UInt16)toApplyRule.DaylightTransitionEnd.TimeOfDay.TimeOfDay.TotalMinutes;
                if (TcpRtuWrap.WriteRegisterBlock(4658, 2,
                   new UInt16[] { transitionStartTime, transitionEndTime}) == false)
                {
                    return false;
                }

                // The seven words at 8530 are start month, end month, start weekday and end
                // weekday (via ConfigHelper.getDayOfWeek), start week, end week and the DST delta
                // in minutes.
                UInt16 transitionStartMonth = (UInt16)toApplyRule.DaylightTransitionStart.Month;
                UInt16 transitionEndMonth = (UInt16)toApplyRule.DaylightTransitionEnd.Month;
                UInt16 transitionStartDay = (UInt16)ConfigHelper.getDayOfWeek(toApplyRule.DaylightTransitionStart.DayOfWeek);
                UInt16 transitionEndDay = (UInt16)ConfigHelper.getDayOfWeek(toApplyRule.DaylightTransitionEnd.DayOfWeek);
                UInt16 transitionStartWeek = (UInt16)toApplyRule.DaylightTransitionStart.Week;
                UInt16 transitionEndWeek = (UInt16)toApplyRule.DaylightTransitionEnd.Week;

                offsetInMins = (UInt16)toApplyRule.DaylightDelta.TotalMinutes;
                retStr += "During daylight savings clock will be offset by " + offsetInMins.ToString() + " minutes." + Environment.NewLine;

                if (TcpRtuWrap.WriteRegisterBlock(8530, 7,
                   new UInt16[] {transitionStartMonth, transitionEndMonth, transitionStartDay, 
                                 transitionEndDay, transitionStartWeek, transitionEndWeek, offsetInMins }) == false)
                {
                    return false;
                }
            }

            // The first word is the base offset without DST. The second adds the DST delta when
            // the zone is in DST now, so base +600 with a delta of 60 during DST writes 600 and
            // 660.
            UInt16 generalTimeZoneOffsetInMin = (UInt16) tzInfo.BaseUtcOffset.TotalMinutes;
            UInt16 bfTimeZoneOffsetInMin = (UInt16) ((tzInfo.IsDaylightSavingTime(localTime)) ? 
                                    (UInt32)generalTimeZoneOffsetInMin+(UInt32)offsetInMins :
                                    generalTimeZoneOffsetInMin);
            if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.generalTimeZoneOffset, 2,
               new UInt16[] { generalTimeZoneOffsetInMin, bfTimeZoneOffsetInMin }) == false)
            {
                return false;
            }

            // write time in UTC, latest timezone and offset must be set before now
            localTime = TimeZoneInfo.ConvertTime(DateTime.Now, tzInfo);

            // localTime is recomputed after the offset writes, and a time inside a DST overlap
            // throws instead of writing an uncertain clock.
            if (tzInfo.IsAmbiguousTime(localTime))
            {
                throw new ApplicationException("Time is ambiguous because the timezone is currently crossing to/from daylight savings time");
            }

            DateTime utcTime = DateTime.UtcNow;               
            if (WriteTime_UTC(utcTime) == false)
            {
                return false;
            }

            retStr += "Time written to device (UTC): " + utcTime.ToString();

            // time zone name (for general tab)
            string timezoneName = tzInfo.Id;
            // Zone IDs longer than 30 characters are cut to 30 before being written as text.
            if(timezoneName.Length > 30)
            {
                timezoneName = timezoneName.Remove(30);
            }
            if(TcpRtuWrap.WriteTextRegisters(timezoneName, RegMap_Zen16.bfTimeZoneName) == false)
            {
                return false;
            }

            // isZenIotG3 devices also take the zone name and the rule string from
            // TimeFunc.GetRuleFromTimezone, at addresses from the device's register map.
            if(Solnonix.device.isZenIotG3)
            {
                // write time zone name to UTC 
                // write rule string to RTC
                RegMap regMap = Solnonix.device.regMap;
                if( TcpRtuWrap.WriteTextRegisters(timezoneName, (int)regMap.TIMEZONE_NAME.FrameAddress) == false)
                {
                    return false;
                }

                string newTimeZoneRule = TimeFunc.GetRuleFromTimezone(tzInfo);
                if(TcpRtuWrap.WriteTextRegisters(newTimeZoneRule, (int)regMap.TIMEZONE_RULE.FrameAddress) == false)
                {
                    return false;
                }                
            }

            return true;
        }

        /// <summary>
        /// Sends seconds, minutes, hours, the weekday mapped by ConfigHelper.getDayOfWeek, day,
        /// month and the year modulo 100 as seven consecutive registers at RegMap_Zen16.time.
        /// </summary>
        protected static bool WriteTime_UTC(DateTime timeUTC)
        {
            UInt16[] toWriteVal = new UInt16[] { (UInt16)timeUTC.Second,
                                             (UInt16)timeUTC.Minute,
                                             (UInt16)timeUTC.Hour,
                                             ConfigHelper.getDayOfWeek(timeUTC.DayOfWeek),
                                             (UInt16)timeUTC.Day,
                                             (UInt16)timeUTC.Month,
                                             (UInt16)(timeUTC.Year % 100)};

            if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.time, 7, toWriteVal) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the DST rules that DaylightSavingsInfo builds for Solnonix.country.
        /// </summary>
        public static bool SyncTime(bool applyDaylightSavings)
        {
            return SyncTime(applyDaylightSavings, new DaylightSavingsInfo(Solnonix.country));
        }
        /// <summary>
        /// Sets the device clock from the PC in this order: local time with seconds forced to 1,
        /// optional DST rules, logging mode, time zone offsets when isZenVersionAtLeast806, local
        /// time again with real seconds, then ReadTimeAndSetDiff. It stops at the first failure.
        /// ApplyDaylightSavings returns false without isZenVersionAtLeast806, so requesting DST
        /// there always fails.
        /// </summary>
        public static bool SyncTime(bool applyDaylightSavings, DaylightSavingsInfo dlsInfo)
        {
            // write time to ensure dst is detected properly
            if (WriteTime(true) == false)
            {
                return false;
            }

            if (applyDaylightSavings == true)
            {
                if (ApplyDaylightSavings(dlsInfo) == false)
                {
                    return false;
                }
            }

            if (WriteLoggingMode(Solnonix.device.logBufferType) == false)
            {
                return false;
            }            

            // Zen 8.06 and later
            if (Solnonix.device.isZenVersionAtLeast806)
            {
                if (WriteTimeZone(dlsInfo) == false)
                {
                    return false;
                }
            }

            if (WriteTime(false) == false)
            {
                return false;
            }

            if (Solnonix.device.ReadTimeAndSetDiff() == false)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Writes PC local time as seconds, minutes, hours, weekday, day, month and year minus
        /// 2000, seven registers from dls_StartSecond. The weekday is the raw DayOfWeek value,
        /// Sunday 0 to Saturday 6, not mapped through ConfigHelper as in WriteTime_UTC.
        /// </summary>
        static bool WriteTime(bool setSecondsTo1)
        {
            DateTime now = DateTime.Now;

            UInt16 sec = (UInt16)now.Second;
            UInt16 min = (UInt16)now.Minute;
            UInt16 hour = (UInt16)now.Hour;
            UInt16 day = (UInt16)now.Day;
            UInt16 dayOfWeek = (UInt16)now.DayOfWeek;
            UInt16 month = (UInt16)now.Month;
            UInt16 year = (UInt16)now.Year;        

            year -= 2000;

            UInt16[] toWriteVal = new UInt16[] { sec, min, hour, dayOfWeek, day, month, year };

            if (setSecondsTo1)
            {
                // because the Merlin Sentry will read the seconds
                // and reset the device when an external clock is available.
                // If the time was skewed enough, this resetting could reoccur.
                // This ensures the time is not updated at the moment the device boots
                // resetting the bug
                toWriteVal[0] = 1;
            }
            
            return (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.dls_StartSecond, 7, toWriteVal));
        }

        /// <summary>
        /// Reads the nine DST registers one at a time, and any failed read returns false with
        /// dlsEnabled still false. DST counts as enabled when any start or end field is non-zero;
        /// the offset register is read but not tested.
        /// </summary>
        public static bool IsDaylightSavingsEnabled(ref bool dlsEnabled)
        {
            dlsEnabled = false;
            Logging.LogToFile("Check Daylight Savings");

            UInt16[] startMonth = null;
            UInt16[] startDay = null;
            UInt16[] startRecurrence = null;
            UInt16[] startTime = null;
            UInt16[] endMonth = null;
            UInt16[] endDay = null;
            UInt16[] endRecurrence = null;
            UInt16[] endTime = null;
            UInt16[] offset = null;
            if (TcpRtuWrap.ReadRegisterBlock(ref startMonth, RegMap_Zen16.dls_StartMonth, 1) == false 
             || TcpRtuWrap.ReadRegisterBlock(ref startDay, RegMap_Zen16.dls_StartDay, 1) == false 
             || TcpRtuWrap.ReadRegisterBlock(ref startRecurrence, RegMap_Zen16.dls_StartRecurrence, 1) == false 
             || TcpRtuWrap.ReadRegisterBlock(ref startTime, RegMap_Zen16.dls_StartTime, 1) == false 
             || TcpRtuWrap.ReadRegisterBlock(ref endMonth, RegMap_Zen16.dls_EndMonth, 1) == false 
             || TcpRtuWrap.ReadRegisterBlock(ref endDay, RegMap_Zen16.dls_EndDay, 1) == false 
             || TcpRtuWrap.ReadRegisterBlock(ref endRecurrence, RegMap_Zen16.dls_EndRecurrence, 1) == false 
             || TcpRtuWrap.ReadRegisterBlock(ref endTime, RegMap_Zen16.dls_EndTime, 1) == false
             || TcpRtuWrap.ReadRegisterBlock(ref offset, RegMap_Zen16.dls_Offset, 1) == false)
            {
                return false;
            }
            else
            {
                if (startMonth[0] != 0 || startDay[0] != 0 || startRecurrence[0] != 0 || startTime[0] != 0
                    || endMonth[0] != 0 || endDay[0] != 0 || endRecurrence[0] != 0 || endTime[0] != 0)
                {
                    dlsEnabled = true;
                }
                return true;
            }
        }
     
        /// <summary>
        /// Writes the eight start and end fields, one register each, then the offset as a byte via
        /// MyConvert.S8_to_U8. It stops at the first failed write, leaving earlier fields written.
        /// Devices without isZenVersionAtLeast806 return false before writing.
        /// </summary>
        public static bool ApplyDaylightSavings(DaylightSavingsInfo dlsInfo)
        {
            if (Solnonix.device.isZenVersionAtLeast806 == false)
            {
                return false;
            }

            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.dls_StartMonth, (UInt16)dlsInfo.startMonth) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.dls_StartDay, (UInt16)dlsInfo.startDayOfTheWeek) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.dls_StartRecurrence, (UInt16)dlsInfo.startRecurrence) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.dls_StartTime, (UInt16)dlsInfo.startTimeInMinutes) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.dls_EndMonth, (UInt16)dlsInfo.endMonth) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.dls_EndDay, (UInt16)dlsInfo.endDayOfTheWeek) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.dls_EndRecurrence, (UInt16)dlsInfo.endRecurrence) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.dls_EndTime, (UInt16)dlsInfo.endTimeInMinutes) == false)
            {
                return false;
            }

            byte U16_val = MyConvert.S8_to_U8(dlsInfo.daylightSavingsOffset);
            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.dls_Offset, (UInt16)U16_val) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Maps each logging entry to a source register address and writes up to 32 of them to
        /// logSources. On firmware at least 3.4.5, entries beyond 32 go to a second 32-slot block
        /// at logCurve1stAddr. Unused slots are sent as 0, so 40 entries fill all 32 first slots
        /// and second-block slots 0-7.
        /// </summary>
        public static bool WriteLoggingChannels(List<DataLogReader.DataLogTypeInfo> listLoggingInfo)
        {
            const int numOfSources = 32;
            int numToWrite = listLoggingInfo.Count > 32 ? 32 : listLoggingInfo.Count;
            int secondCurves = listLoggingInfo.Count > 32 ? listLoggingInfo.Count - 32 : 0;

            UInt16[] toWriteValFirstCurves = new UInt16[numOfSources];
            UInt16[] toWriteValSecCurves = new UInt16[numOfSources];
            for (int index = 0; index < numToWrite; index++)
            {
                DataLogReader.DataLogTypeInfo logInfo = listLoggingInfo[index];
                int sourceAddress = 0;
                // isZenMaxi devices take HF_RW source addresses; the others take AUX_1_BYTE_RW.
                RegType regType = (Solnonix.device.isZenMaxi) ? RegType.HF_RW : RegType.AUX_1_BYTE_RW;
                DataLogReader.DataLogHelper.GetDataLogSourceReg(regType, logInfo.dataLogType, logInfo.channelNumber, ref sourceAddress);
                toWriteValFirstCurves[index] = (UInt16)sourceAddress;
            }

            if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.logSources, numOfSources, toWriteValFirstCurves) == false) return false;

            if (Solnonix.device.isFwAtLeast_3_4_5)
            {
                // dataLogPtr starts one below 32 because it is incremented before use, so the
                // first extra entry read is index 32.
                int dataLogPtr = numOfSources - 1;
                for (int i = 0; i < secondCurves; i++)
                {
                    dataLogPtr++;
                    DataLogReader.DataLogTypeInfo logInfo = listLoggingInfo[dataLogPtr];
                    int sourceAddress = 0;
                    RegType regType = (Solnonix.device.isZenMaxi) ? RegType.HF_RW : RegType.AUX_1_BYTE_RW;
                    DataLogReader.DataLogHelper.GetDataLogSourceReg(regType, logInfo.dataLogType, logInfo.channelNumber, ref sourceAddress);
                    toWriteValSecCurves[i] = (UInt16)sourceAddress;
                }
                if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.logCurve1stAddr, numOfSources, toWriteValSecCurves) == false) return false;
            }

            return true;
        }

        /// <summary>
        /// The register pair for module IMnumber starts at 644 + (IMnumber - 3) x 2, so module 3
        /// uses 644-645 and module 5 uses 648-649. The 32-bit value is split by S32_to_TwoU16s, and
        /// exceptions become false.
        /// </summary>
        public static bool ResetIMval(int IMnumber, int resetValue)
        {
            int readReg = ((IMnumber - 3) * 2) + 644;
            UInt16[] writeVal = MyConvert.S32_to_TwoU16s(resetValue);
            try
            {
                return TcpRtuWrap.WriteRegisterBlock(readReg, 2, writeVal);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Counters start at 0x02C2 (706) with two registers each, so counter 2 writes 710-711.
        /// BitConverter returns the bytes in host order, so on little-endian hosts the first word
        /// is the low 16 bits; -1 becomes 0xFFFF, 0xFFFF.
        /// </summary>
        public static bool ResetCounter(int counterNumber, int resetValue)
        {
            int readReg = 0x02c2 + (counterNumber * 2);
            UInt16 toResetValLSW = BitConverter.ToUInt16(BitConverter.GetBytes(resetValue), 0);
            UInt16 toResetValMSW = BitConverter.ToUInt16(BitConverter.GetBytes(resetValue), 2);
            UInt16[] writeVal = new UInt16[] { toResetValLSW, toResetValMSW };
            try
            {
                return TcpRtuWrap.WriteRegisterBlock(readReg, 2, writeVal);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Totalizers are numbered from 1 at 0x0120 (288) with two registers each, so totalizer 3
        /// writes 292-293; the words are split as in ResetCounter.
        /// </summary>
        public static bool ResetTotalizer(int totNumber, int resetValue)
        {
            int writeReg = (totNumber - 1) * 2 + 0x0120;// 288
            UInt16 toResetValLSW = BitConverter.ToUInt16(BitConverter.GetBytes(resetValue), 0);
            UInt16 toResetValMSW = BitConverter.ToUInt16(BitConverter.GetBytes(resetValue), 2);
            UInt16[] writeVal = new UInt16[] { toResetValLSW, toResetValMSW };
            try
            {
                return TcpRtuWrap.WriteRegisterBlock(writeReg, 2, writeVal);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same low-word-first split as the counter reset, written to the register pair
        /// the caller names; exceptions become false.
        /// </summary>
        public static bool SetDestinationResetValue(int destinationReset, int resetValue)
        {
            UInt16 toResetValLSW = BitConverter.ToUInt16(BitConverter.GetBytes(resetValue), 0);
            UInt16 toResetValMSW = BitConverter.ToUInt16(BitConverter.GetBytes(resetValue), 2);
            UInt16[] writeVal = new UInt16[] { toResetValLSW, toResetValMSW };
            try
            {
                return TcpRtuWrap.WriteRegisterBlock(destinationReset, 2, writeVal);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// For each altered digital input found in the snapshot by channel, the initial entry's
        /// properties write the altered values: the shared fields first, then the fields of its
        /// scaling type. CUSTOM_SPAN writes four span points, flow count and RPM write the
        /// K-factor, and flow rate writes the K-factor plus the output. Unmatched inputs are
        /// skipped, and any failed write or exception returns false.
        /// </summary>
        public static bool WriteAlteredDI(Device configDataInit, Device configDataAlt)
        {
            try
            {
                foreach (DIDataClass diDataAlt in configDataAlt.listDIdata)
                {
                    int diDataInitIndex = configDataInit.GetDIdataIndexUsingDInum(diDataAlt.channel);
                    if (diDataInitIndex == -1)
                        continue;
                    
                    DIDataClass diDataInit = configDataInit.listDIdata[diDataInitIndex];                    
                    
                    if (diDataInit.name.WriteValue(diDataAlt.name.value) == false)
                        return false;
                    
                    if (diDataInit.engUnits.WriteValue(diDataAlt.engUnits.value) == false)
                        return false;

                    if (diDataInit.offset.WriteValue(diDataAlt.offset.value) == false)
                        return false;
                    if (diDataInit.scalar.WriteValue(diDataAlt.scalar.value) == false)
                        return false;
                    if (diDataInit.aveSamples.WriteValue(diDataAlt.aveSamples.value) == false)
                        return false;
                    if (diDataInit.aveWindow.WriteValue(diDataAlt.aveWindow.value) == false)
                        return false;
                    if (diDataInit.counterMode.WriteValue(diDataAlt.counterMode.value) == false)
                        return false;
                    if (diDataInit.displayFormat.WriteValue(diDataAlt.displayFormat.value) == false)
                        return false;
                    if (diDataInit.sensorType.WriteValue(diDataAlt.sensorType.value) == false)
                        return false;
                    if (diDataInit.offsetScaleType.WriteValue(diDataAlt.offsetScaleType.value) == false)
                        return false;
                    if (diDataInit.cloudStatusReg.WriteValue(diDataAlt.cloudStatusReg.value) == false)
                        return false;

                    switch (diDataAlt.scaleOffsetType)
                    {
                        case ScaleOffsetType.CUSTOM_SPAN:                            
                            if (diDataInit.zeroIn.WriteValue(diDataAlt.zeroIn.value) == false)
                                return false;
                            if (diDataInit.zeroOut.WriteValue(diDataAlt.zeroOut.value) == false)
                                return false;
                            if (diDataInit.spanIn.WriteValue(diDataAlt.spanIn.value) == false)
                                return false;
                            if (diDataInit.spanOut.WriteValue(diDataAlt.spanOut.value) == false)
                                return false;
                            break;
                        case ScaleOffsetType.CUSTOM_FLOWCOUNT:
                        case ScaleOffsetType.CUSTOM_RPM:
                            if (diDataInit.flowRateKfactorRPM.WriteValue(diDataAlt.flowRateKfactorRPM.value) == false)
                                return false;
                            break;
                        case ScaleOffsetType.CUSTOM_FLOWRATE:
                            if (diDataInit.flowRateKfactorRPM.WriteValue(diDataAlt.flowRateKfactorRPM.value) == false)
                                return false;
                            if (diDataInit.flowRateOutput.WriteValue(diDataAlt.flowRateOutput.value) == false)
                                return false;
                            break;
                    }                                                            
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes analog-output scaling as four registers (input zero, input full, output zero,
        /// output full), only when one of the four changed. The mA group is always considered; the
        /// mV group only on XT0x. Inputs go through S16_to_U16, and outputs are sent as stored.
        /// </summary>
        public static bool WriteAO_MerlinSentry(Device configDataInit, Device configDataAlt)
        {
            if (configDataAlt.inputZeroAO_mA != configDataInit.inputZeroAO_mA ||
                configDataAlt.inputFullAO_mA != configDataInit.inputFullAO_mA ||
                configDataAlt.outputZeroAO_mA != configDataInit.outputZeroAO_mA ||
                configDataAlt.outputFullAO_mA != configDataInit.outputFullAO_mA)
            {
                if (TcpRtuWrap.WriteRegisterBlock(RegMap_MerlinSentry.output_mA, 4, new UInt16[] {MyConvert.S16_to_U16(configDataAlt.inputZeroAO_mA),
                                                                                                  MyConvert.S16_to_U16(configDataAlt.inputFullAO_mA),
                                                                                                  configDataAlt.outputZeroAO_mA,
                                                                                                  configDataAlt.outputFullAO_mA}) == false)
                {
                    return false;
                }
            }

            if (Solnonix.device.deviceType == DeviceType.XT0x)
            {
                if (configDataAlt.inputZeroAO_mV != configDataInit.inputZeroAO_mV ||
                    configDataAlt.inputFullAO_mV != configDataInit.inputFullAO_mV ||
                    configDataAlt.outputZeroAO_mV != configDataInit.outputZeroAO_mV ||
                    configDataAlt.outputFullAO_mV != configDataInit.outputFullAO_mV)
                {
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_MerlinSentry.output_mv_Sentry, 4, new UInt16[] { MyConvert.S16_to_U16(configDataAlt.inputZeroAO_mV), 
                                                                                                            MyConvert.S16_to_U16(configDataAlt.inputFullAO_mV),
                                                                                                            configDataAlt.outputZeroAO_mV,
                                                                                                            configDataAlt.outputFullAO_mV }) == false)
                    {
                        return false;
                    }
                }
            }

            // On isSentryOrMerlinV2Plus units the DAC setup register is read and edited. On XT0x
            // the two mode bits encode 0-20 mA (Mode1 only), 4-20 mA (Mode0 only) or 0-10 V
            // (both), and other modes leave them. The fail-high bit follows aoFailHigh, and only
            // the first module's output mode is compared.
            if (configDataInit.isSentryOrMerlinV2Plus)
            {
                if (configDataInit.listIMdata[0].outputMode != configDataAlt.listIMdata[0].outputMode ||
                    configDataInit.aoFailHigh != configDataAlt.aoFailHigh)
                {
                    UInt16[] dacSetup = null;
                    if (TcpRtuWrap.ReadRegisterBlock(ref dacSetup, RegMap_MerlinSentry.DACSetup, 1) == false)
                    {
                        return false;
                    }

                    int dacSetupToWrite = dacSetup[0];
                    if (Solnonix.device.deviceType == DeviceType.XT0x)
                    {
                        switch (configDataAlt.listIMdata[0].outputMode)
                        {
                            case AOMode.mA_0to20:
                                Helper.SetBit(RegMap_MerlinSentry.bInd_DACMode1, ref dacSetupToWrite);
                                Helper.ClearBit(RegMap_MerlinSentry.bInd_DACMode0, ref dacSetupToWrite);
                                break;
                            case AOMode.mA_4to20:
                                Helper.ClearBit(RegMap_MerlinSentry.bInd_DACMode1, ref dacSetupToWrite);
                                Helper.SetBit(RegMap_MerlinSentry.bInd_DACMode0, ref dacSetupToWrite);
                                break;
                            case AOMode.V_0to10:
                                Helper.SetBit(RegMap_MerlinSentry.bInd_DACMode1, ref dacSetupToWrite);
                                Helper.SetBit(RegMap_MerlinSentry.bInd_DACMode0, ref dacSetupToWrite);
                                break;
                        }
                    }

                    Helper.SetOrClearBit(configDataAlt.aoFailHigh, RegMap_MerlinSentry.bInd_FailHigh, ref dacSetupToWrite);

                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_MerlinSentry.DACSetup, 1, new UInt16[] { (UInt16)dacSetupToWrite }) == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Decodes the string with Helper.DecodeOctalString and writes the resulting byte to the
        /// analog setup register.
        /// </summary>
        public static bool SetAnalogSetup(string octVal)
        {
            Byte su1 = Helper.DecodeOctalString(octVal);
            return TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.analogSetup, (UInt16)su1);
        }

        /// <summary>
        /// Writes a float scale and an integer offset for one channel. The default addresses are
        /// 1094 + 2 x channel and 610 + 2 x channel, so channel 5 uses 1104 and 620. isMerlinSentry
        /// uses fixed registers and a single 16-bit offset, and transmitters return true without
        /// writing.
        /// </summary>
        public static bool SetScaleOffsetForIM(float flScale, int intOffset, int channelNumber)
        {
            // transmitters don't need these anyway
            if (Solnonix.device.isTransmitter)
            {
                return true;
            }

            int chanOffset = Solnonix.device.numberOfOnboardInputs;
            int scaleOffsetWriteRegister = Solnonix.device.isMerlinSentry ? RegMap_MerlinSentry.scale
                                                                        : 1094 + (channelNumber * 2);
            int globalOffsetWriteRegister = Solnonix.device.isMerlinSentry ? RegMap_MerlinSentry.offset
                                                                         : 610 + (channelNumber * 2);

            // With 1.4.0 firmware, onboard channels (up to numberOfOnboardInputs) use 0x04A2 + 2 x
            // channel for the scale, with channel 3 at 0x04A2. Their offset goes to 0x033E + 2 x
            // channel on G3, or otherwise 0x11EC + channel, with channel 3 at 0x11EC. Later
            // channels shift down two registers per onboard input, so channel 5 with 3 onboard
            // inputs uses 1098 and 614.
            bool checkSetting = Solnonix.device.isNimbusFwAtLeast_1_4_0;
            if (checkSetting)
            {
                scaleOffsetWriteRegister = (channelNumber <= chanOffset) ? ((channelNumber == 3) ? 0x04A2 :
                        (0x04A2 + (channelNumber * 2))) : (scaleOffsetWriteRegister - (chanOffset * 2));
                globalOffsetWriteRegister = (channelNumber <= chanOffset) ? ((Solnonix.device.isG3) ? (0x033E + (channelNumber * 2)) :
                        (channelNumber == 3 ? 0x11EC : (0x11EC + channelNumber))) :
                        (globalOffsetWriteRegister - (chanOffset * 2));
            }         

            UInt16[] scale = MyConvert.Float_to_TwoU16s(flScale);
            UInt16[] offset = Solnonix.device.isMerlinSentry ? new UInt16[] { MyConvert.S16_to_U16((Int16)intOffset) }
                                                           : MyConvert.S32_to_TwoU16s(intOffset);
            if (TcpRtuWrap.WriteRegisterBlock(scaleOffsetWriteRegister, scale.Length, scale) == false)
            {
                return false;
            }

            // Onboard channels that are not G3 take only the first offset word, in a
            // single-register write. Everything else writes the whole offset array: two words, or
            // one on isMerlinSentry.
            if (checkSetting && (channelNumber <= Solnonix.device.numberOfOnboardInputs && (Solnonix.device.isG3 == false)))
            {
                if (TcpRtuWrap.WriteSingleRegister(globalOffsetWriteRegister, offset[0]) == false)
                {
                    return false;
                }
            }
            else
            {
                if (TcpRtuWrap.WriteRegisterBlock(globalOffsetWriteRegister, offset.Length, offset) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// For each altered totalizer present in the snapshot, writes name, units, format and data
        /// source through their properties. It then writes five per-channel registers: input
        /// source, switch-off time with the rollover bit, equals-output selection, cutoff and
        /// flow-rate scale. Each sits at base + channel, except the flow-rate scale at base +
        /// channel - 1.
        /// </summary>
        public static bool WriteAlteredTotalizers(Device configDataInit, Device configDataAlt)
        {
            foreach (TotDataClass totDataAlt in configDataAlt.listTotData)
            {
                int totDataInitIndex = configDataInit.GetTotDataIndexUsingTotNum(totDataAlt.channel);
                if (totDataInitIndex == -1) continue;

                TotDataClass totDataInit = configDataInit.listTotData[totDataInitIndex];

                if (totDataAlt.name.Write(totDataInit.name) == false) return false;
                if (totDataAlt.engUnits.Write(totDataInit.engUnits) == false) return false;
                if (totDataAlt.displayFormat.Write(totDataInit.displayFormat) == false) return false;
                if (totDataAlt.dataSource.Write(totDataInit.dataSource) == false) return false;

                int outputOfReg = (int)RegMap_Zen16.accUserRegStart + totDataAlt.channelAsInt;
                int afterTimeReg = 8471 + totDataAlt.channelAsInt;
                int equalOutputOfReg = (int)RegMap_Zen16.accSelectOutput + totDataAlt.channelAsInt;
                int cutOffReg = (int)RegMap_Zen16.flowTotalCutoff + totDataAlt.channelAsInt;
                int flowRateScaleOffset = (int)RegMap_Zen16.flowRateSelect + (totDataAlt.channelAsInt - 1);

                try
                {
                    UInt16[] totalsOutputOf = new UInt16[] { (UInt16)totDataAlt.inputOf };
                    int offAfterTime = -1; // if -1, it won't write to device
                    // Maps the UI index to a device code: 0 gives 0, 1 gives 2, 2 gives 4, 3 gives
                    // 6 and 4 gives 7. Bit 4 (0x10) is added when rollover is disabled, so index 2
                    // without rollover writes 0x14 (20).
                    switch (totDataAlt.afterTimeIndex)
                    {
                        case 0:     // off
                            offAfterTime = 0;
                            break;
                        case 1:     // 1hr
                            offAfterTime = 2;
                            break;
                        case 2:     // 1d
                            offAfterTime = 4;
                            break;
                        case 3:     // 1w
                            offAfterTime = 6;
                            break;
                        case 4:     // never
                            offAfterTime = 7;
                            break;
                    }

                    // set bit for rollover mode
                    if (totDataAlt.rolloverEnabled == false)
                        offAfterTime |= 0x10;

                    UInt16[] toWriteOffAfterTime = new UInt16[] { (UInt16)offAfterTime };
                    UInt16[] equalsOutputOf = new UInt16[] { (UInt16)totDataAlt.equalsOutputOf };
                    UInt16[] flowCutoff = new UInt16[] { MyConvert.S16_to_U16((Int16)totDataAlt.cutoff) };
                    UInt16[] flowRateScale = new UInt16[] { (UInt16)(totDataAlt.flowRateScaleIndex) };

                    if (TcpRtuWrap.WriteRegisterBlock(outputOfReg, 1, totalsOutputOf) == false)
                    {
                        return false;
                    }

                    if (TcpRtuWrap.WriteRegisterBlock(afterTimeReg, 1, toWriteOffAfterTime) == false)
                    {
                        return false;
                    }

                    if (TcpRtuWrap.WriteRegisterBlock(equalOutputOfReg, 1, equalsOutputOf) == false)
                    {
                        return false;
                    }

                    if (TcpRtuWrap.WriteRegisterBlock(cutOffReg, 1, flowCutoff) == false)
                    {
                        return false;
                    }

                    if (TcpRtuWrap.WriteRegisterBlock(flowRateScaleOffset, 1,
                        flowRateScale) == false)
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Matches controllers by channel string and pushes setpoint, cool and heat differences,
        /// deadband and controller mode through the initial entry's properties. It stops at the
        /// first failure and skips controllers missing from the snapshot.
        /// </summary>
        public static bool WriteAlteredTemperatureController(Device configDataInit, Device configDataAlt)
        {
            foreach (TempControlDataClass tcDataAlt in configDataAlt.listTCData)
            {
                int tcDataInitIndex = configDataInit.GetTCdataIndexUsingChannelString(tcDataAlt.channel);
                if (tcDataInitIndex == -1) continue;

                TempControlDataClass tcDataInit = configDataInit.listTCData[tcDataInitIndex];

                if (tcDataInit.setpoint.WriteValue(tcDataAlt.setpoint.value) == false)
                {
                    return false;
                }
                if (tcDataInit.coolDifference.WriteValue(tcDataAlt.coolDifference.value) == false)
                {
                    return false;
                }
                if (tcDataInit.heatDifference.WriteValue(tcDataAlt.heatDifference.value) == false)
                {
                    return false;
                }
                if (tcDataInit.deadband.WriteValue(tcDataAlt.deadband.value) == false)
                {
                    return false;
                }
                if (tcDataInit.controllerMode.WriteValue(tcDataAlt.controllerMode.value) == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Handles missing modules as the input-module writer does: imported configurations warn
        /// and skip, others fail. It writes output status, the DCS mappings and the scheme, then
        /// each input and output label by position, so the initial module needs at least as many
        /// labels. outputstatusAltered on the initial entry is cleared once these writes succeed.
        /// </summary>
        public static bool WriteAlteredDIOModule(Device configDataInit, Device configDataAlt)
        {
            foreach (DIODataClass dioModuleAlt in configDataAlt.listDIOData)
            {
                int moduleInit = configDataInit.GetDioDataIndexUsingModuleNum(dioModuleAlt.channel);
                if (moduleInit == -1)
                {
                    if (configDataAlt.isImportedConfig)
                    {
                        MyMessageBox.Show("Skipping imported digital I/O module" + (dioModuleAlt.channelAsInt + 1).ToString() +
                            " configuration as this module cannot be found on the destination unit",
                            MyMessageBox.Icons.EXCLAMATION, false);
                        continue;
                    }
                    else
                    {
                        return false;
                    }
                }

                DIODataClass moduleInitObj = configDataInit.listDIOData[moduleInit];                

                if(moduleInitObj.outputStatus.WriteValue(dioModuleAlt.outputStatus.value) == false) return false;
                if(moduleInitObj.outputModuleToDCS.WriteValue(dioModuleAlt.outputModuleToDCS.value) == false) return false;
                if(moduleInitObj.inputModuleToDCS.WriteValue(dioModuleAlt.inputModuleToDCS.value) == false) return false;
                if(moduleInitObj.outputScheme.WriteValue(dioModuleAlt.outputScheme.value) == false) return false;

                for (int x = 0; x < dioModuleAlt.listInputLabels.Count; x++)
                {
                    if (dioModuleAlt.listInputLabels[x].Write(moduleInitObj.listInputLabels[x]) == false)
                    {
                        return false;
                    }
                }

                for (int x = 0; x < dioModuleAlt.listOutputLabels.Count; x++)
                {
                    if (dioModuleAlt.listOutputLabels[x].Write(moduleInitObj.listOutputLabels[x]) == false)
                    {
                        return false;
                    }
                }

                moduleInitObj.outputstatusAltered = false;
            }
            return true;
        }

        /// <summary>
        /// Decimal places for auxiliary channel n go to register 8346 + n - 1, written every time
        /// as "\00" plus the digit passed through DecodeOctalString. The flow flag is bit n - 1 in
        /// a shared word that starts from the snapshot's value, so channel 3 changes bit 2 (value
        /// 4).
        /// </summary>
        public static bool WriteAlteredAuxiliry(Device configDataInit, Device configDataAlt)
        {
            foreach (AuxDataClass auxDataAlt in configDataAlt.listAuxData)
            {
                int decimalPlacesRegToWrite = 8346 + auxDataAlt.channelAsInt - 1;
                int auxDataInitIndex = configDataInit.GetAuxDataIndexUsingChanNum(auxDataAlt.channel);
                if (auxDataInitIndex == -1)
                {
                    continue;
                }

                AuxDataClass auxDataInit = configDataInit.listAuxData[auxDataInitIndex];

                string decimalPlacesOct = @"\00" + auxDataAlt.decimalPlaces.ToString();
                UInt16[] decimalPlacesUS = new UInt16[] { Helper.DecodeOctalString(decimalPlacesOct) };

                if (auxDataAlt.name.Write(auxDataInit.name) == false)
                {
                    return false;
                }
                if (auxDataAlt.engUnits.Write(auxDataInit.engUnits) == false)
                {
                    return false;
                }
                if (TcpRtuWrap.WriteRegisterBlock(decimalPlacesRegToWrite, 1, decimalPlacesUS) == false)
                {
                    return false;
                }

                if (auxDataAlt.isSensorRangeFlow != auxDataInit.isSensorRangeFlow)
                {
                    int sensorRangeFlow = auxDataInit.sensorRangeFlow.value;
                    Helper.SetOrClearBit(auxDataAlt.isSensorRangeFlow, auxDataAlt.channelAsInt - 1, ref sensorRangeFlow);
                    if (auxDataAlt.sensorRangeFlow.WriteValue((UInt16)sensorRangeFlow) == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// For each altered secondary found in the snapshot, selects its channel, writes its
        /// properties and then rewrites its scaling UI values. On firmware at least 3.4.15 it also
        /// sets the pseudo-module source or the QUAD_MA su1 bits. Any processed secondary sets
        /// saveToFlashFlag to exactly 1.
        /// </summary>
        public static bool WriteAlteredSecondary(Device configDataInit, Device configDataAlt, ref UInt16 saveToFlashFlag)
        {
            foreach (SecondaryDataClass secDataAlt in configDataAlt.listSecData)
            {
                int secDataInitIndex = configDataInit.GetSecDataIndexUsingChanNum(secDataAlt.channel);
                if (secDataInitIndex == -1)
                {
                    continue;
                }

                // The channel command is written before the secondary's property writes and is not
                // reset afterwards.
                if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.channelCommand, (UInt16)secDataAlt.channelAsInt) == false) 
                    return false;

                SecondaryDataClass secDataInit = configDataInit.listSecData[secDataInitIndex];

                if (secDataAlt.WriteProperties(secDataInit.allProperties) == false)
                {
                    return false;
                }

                if (Solnonix.device.isFwAtLeast_3_4_15)
                {
                    // For PSEUDO secondaries, the source is Secondaries when the matching module
                    // in Solnonix.device is itself PSEUDO, and Primaries otherwise. QUAD_MA reads
                    // su1, edits it with the secondary overload and writes it back. Every other
                    // type sets the source to None.
                    switch (secDataAlt.type)
                    {
                        case IMtype.PSEUDO:
                            int modIndex = configDataInit.GetIMdataIndexUsingChanNum(secDataAlt.channel);
                            IMDataClass imDataAlt = Solnonix.device.listIMdata[modIndex];
                            switch (imDataAlt.imType)
                            {
                                case IMtype.PSEUDO:
                                    if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modulePseudoSource_1st + secDataAlt.channelAsInt,
                                                (UInt16)PseudoModuleChoice.Secondaries) == false)
                                        return false;
                                    break;
                                default:
                                    if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modulePseudoSource_1st + secDataAlt.channelAsInt,
                                                (UInt16)PseudoModuleChoice.Primaries) == false)
                                        return false;
                                    break;
                            }
                            break;
                        case IMtype.QUAD_MA:
                            UInt16[] localSu1Ret = null;
                            if (TcpRtuWrap.ReadRegisterBlock(ref localSu1Ret, RegMap_IM.su1, 1) == false)
                            {
                                return false;
                            }
                            localSu1Ret = new UInt16[] { ConvertSensorTypetoSU1byteQuadInput(localSu1Ret[0], secDataAlt) };
                            if (TcpRtuWrap.WriteRegisterBlock(RegMap_IM.su1, 1, localSu1Ret) == false)
                            {
                                return false;
                            }

                            break;
                        default:
                            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modulePseudoSource_1st + secDataAlt.channelAsInt,
                                        (UInt16)PseudoModuleChoice.None) == false)
                                return false;
                            break;
                    }
                }

                if (WriteUIValsForScalingAndOffsets(secDataAlt.channelAsInt) == false)
                {
                    return false;
                }
                saveToFlashFlag = 0x0001;
            }
            return true;
        }

        /// <summary>
        /// Matches Modbus slots by channel and has each altered slot write its properties against
        /// the initial slot's property list; unmatched slots are skipped.
        /// </summary>
        public static bool WriteAlteredModbus(Device configDataInit, Device configDataAlt)
        {
            foreach (GenericMbDataClass modbusAlt in configDataAlt.listMBData)
            {
                int modbusInitIndex = configDataInit.GetMbDataIndexUsingSlotNum(modbusAlt.channel);
                if (modbusInitIndex == -1)
                {
                    continue;
                }

                GenericMbDataClass modbusInit = configDataInit.listMBData[modbusInitIndex];

                if (modbusAlt.WriteProperties(modbusInit.allProperties) == false)
                {
                    return false;
                }
            }
            return true;
        }  

        /// <summary>
        /// Writes each user memory block as 64 registers from its start register, with no
        /// comparison against the initial data.
        /// </summary>
        public static bool WriteAlteredUserMemory(Device configDataAlt)
        {
            foreach (UserMemoryDataClass userMemoryAlt in configDataAlt.listUserMemData)
            {
                if (TcpRtuWrap.WriteRegisterBlock(userMemoryAlt.userMemoryStartRegister,
                        64, userMemoryAlt.arrayUserMemory) == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Makes two passes over the altered sensors. Pass one writes scan-entry registers for
        /// sensors marked scanningSensor and, if any were written, raises the new-scan flag and
        /// polls progress. Pass two writes names for all matched sensors and, for non-scanning
        /// ones, only the configuration bits that changed.
        /// </summary>
        public static bool WriteAlteredSensor(Device configDataInit, Device configDataAlt)
        {
            bool device_alteredToNewScanEntry = false;
            
            foreach (SensorDataClass sensorDataAlt in configDataAlt.listSensorData)
            {
                if (sensorDataAlt.scanningSensor)
                {
                    int sensorDataInitIndex = configDataInit.GeSensorDataIndexUsingChanNum(sensorDataAlt.channel);
                    if (sensorDataInitIndex == -1)
                    {
                        continue;
                    }

                    SensorDataClass sensorDataInit = configDataInit.listSensorData[sensorDataInitIndex];                   

                    // Per-sensor blocks are ten registers apart, with channel 1 at the start
                    // register, so channel 3 uses start + 20. The option-flag and register-count
                    // tables have one register per sensor instead.
                    int stationAddress_regOffset = RegMap_IAQSensor.stationAddressStartReg + (sensorDataAlt.channelAsInt - 1) * 10;
                    int serialNumber_regOffset = RegMap_IAQSensor.serialNumberStartReg + (sensorDataAlt.channelAsInt - 1) * 10;
                    int sensorConfig_regOffset = RegMap_IAQSensor.sensorConfigStartReg + (sensorDataAlt.channelAsInt - 1) * 10;
                    int sensorType_regOffset = RegMap_IAQSensor.sensorTypeStartReg + (sensorDataAlt.channelAsInt - 1) * 10;
                    int sensorFlag_regOffset = RegMap_IAQSensor.sensorOptionFlagSratrReg + sensorDataAlt.channelAsInt - 1;
                    int regCount_regOffset = RegMap_IAQSensor.regCountStartReg + sensorDataAlt.channelAsInt - 1;

                    if (TcpRtuWrap.WriteRegisterBlock(serialNumber_regOffset, 2, MyConvert.U32_to_TwoU16s((UInt32)sensorDataAlt.serialNumber)) == false)
                    {
                        return false;
                    }

                    if(TcpRtuWrap.WriteSingleRegister(stationAddress_regOffset, (UInt16)sensorDataAlt.stationAddress) == false)
                    {
                        return false;
                    }

                    if (TcpRtuWrap.WriteRegisterBlock(sensorFlag_regOffset, 1, new UInt16[] { sensorDataAlt.sensorOptionFlag }) == false)
                    {
                        return false;
                    }

                    if (TcpRtuWrap.WriteSingleRegister(regCount_regOffset, (UInt16)sensorDataAlt.registerCount) == false)
                    {
                        return false;
                    }

                    // The sensor type goes into the high byte, so type 5 is written as 0x0500. The
                    // config word packs the temperature scale from bit 3 upwards over the VOC
                    // update rate, so scale 1 and rate 2 give 10.
                    if (TcpRtuWrap.WriteSingleRegister(sensorType_regOffset, (UInt16)((UInt16)sensorDataAlt.sensorType << 8)) == false)
                    {
                        return false;
                    }

                    UInt16[] sensorConfigToWrite = new UInt16[] { (UInt16)((UInt16)sensorDataAlt.temperatureScale << 3 | sensorDataAlt.vocUpdateRate)};
                    if (TcpRtuWrap.WriteRegisterBlock(sensorConfig_regOffset, 1, sensorConfigToWrite) == false)
                    {
                        return false;
                    }

                    device_alteredToNewScanEntry = true;
                }
            }

            if (device_alteredToNewScanEntry)
            {
                // flag_isNewScanEntry is written once, as a 32-bit value across the two
                // general-purpose registers, after all entries in pass one.
                if (TcpRtuWrap.WriteRegisterBlock(RegMap_IAQSensor.generalPurposeReg, 2,
                    MyConvert.U32_to_TwoU16s(RegMap_IAQSensor.flag_isNewScanEntry)) == false)
                {
                    return false;
                }

                // Polls about once a second until the progress register reads 100 or more, or
                // after 15 reads. Running out of reads still continues to pass two. usdata starts
                // at 0, so the first read always happens.
                UInt16[] usdata = new UInt16[1];
                int counter = 0;
                while (usdata[0] < 100 && counter < 15)
                {
                    if (TcpRtuWrap.ReadRegisterBlock(ref usdata, RegMap_IAQSensor.scanProgressReg, 1) == false)
                    {
                        return false;
                    }
                    Thread.Sleep(1000);
                    counter++;
                }
            }

            foreach (SensorDataClass sensorDataAlt in configDataAlt.listSensorData)
            {
                int sensorDataInitIndex = configDataInit.GeSensorDataIndexUsingChanNum(sensorDataAlt.channel);
                if (sensorDataInitIndex == -1)
                {
                    continue;
                }

                SensorDataClass sensorDataInit = configDataInit.listSensorData[sensorDataInitIndex];


                if (sensorDataAlt.scanningSensor)
                {
                    if (sensorDataAlt.name.Write(sensorDataInit.name) == false)
                    {
                        return false;
                    }
                }
                else
                {
                    int sensorConfig_regOffset = RegMap_IAQSensor.sensorConfigStartReg + (sensorDataAlt.channelAsInt - 1) * 10;

                    if (sensorDataAlt.name.Write(sensorDataInit.name) == false)
                    {
                        return false;
                    }

                    // The sensor index (channel - 1) is written to sensorEditIndexReg before the
                    // config register is read.
                    if (TcpRtuWrap.WriteSingleRegister(RegMap_IAQSensor.sensorEditIndexReg, (UInt16)(sensorDataAlt.channelAsInt - 1)) == false)
                    {
                        return false;
                    }

                    UInt16[] sensorConfig = null;
                    if (TcpRtuWrap.ReadRegisterBlock(ref sensorConfig, sensorConfig_regOffset, 1) == false)
                    {
                        return false;
                    }

                    uint sensorGeneralPurposeReg = 0;
                    if (sensorDataAlt.temperatureScale != sensorDataInit.temperatureScale
                     || sensorDataAlt.vocUpdateRate != sensorDataInit.vocUpdateRate)
                    {
                        // Keeps bits 6-15 as read (mask 0xFFC0) and replaces the low six with
                        // scale << 3 | rate. It then sets the temperature-unit task bit, which is
                        // sent below only when non-zero.
                        sensorConfig[0] = (UInt16)((UInt16)sensorDataAlt.temperatureScale << 3 | sensorDataAlt.vocUpdateRate | (0xFFC0 & sensorConfig[0]));
                        if (TcpRtuWrap.WriteRegisterBlock(sensorConfig_regOffset, 1, sensorConfig) == false)
                        {
                            return false;
                        }

                        Helper.SetBit(RegMap_IAQSensor.genPurposeReg_bInd_taskTemperatureUnitSensor, ref sensorGeneralPurposeReg);
                    }

                    if (sensorGeneralPurposeReg != 0)
                    {
                        if (TcpRtuWrap.WriteRegisterBlock(RegMap_IAQSensor.generalPurposeReg, 2, MyConvert.U32_to_TwoU16s(sensorGeneralPurposeReg)) == false)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// For each altered setpoint found in the snapshot, writes name and data source, then the
        /// options that changed: cloud alarm, make and break delays, reset destination, reset value
        /// and trigger. It then always rewrites the custom byte, the preamble, the setpoint value
        /// and the hysteresis.
        /// </summary>
        public static bool WriteSetpoint_Zen16(Device configDataInit, Device configDataAlt)
        {
            foreach (SPDataClass spDataAlt in configDataAlt.listSPdata)
            {
                int spDataInitIndex = configDataInit.GetSPdataIndexUsingSPnum(spDataAlt.channel);
                if (spDataInitIndex == -1)
                {
                    continue;
                }

                SPDataClass spDataInit = configDataInit.listSPdata[spDataInitIndex];

                if (spDataAlt.name.Write(spDataInit.name) == false)
                    return false;

                if (spDataAlt.dataSource.Write(spDataInit.dataSource) == false)
                    return false;

                // Two-register values sit at 254 + 2 x channel, and the single-register fields at
                // base + channel. Channel 2 uses 258-259 for the value, 4143 for hysteresis and
                // 8277 for the preamble.
                int setpointTarget_regBase     = 238;
                int resetValue_regBase         = 644;
                int setpointValue_reg          = 254 + (spDataInit.channelAsInt * 2);
                int resetSetpoint_regBase      = 4141 + spDataInit.channelAsInt;
                int preambulaOfSetup_regBase   = 8275 + spDataInit.channelAsInt;
                int makeDelay_regBase          = RegMap_Zen16.makeDelayTimes_regBase     + spDataInit.channelAsInt;
                int breakDelay_regBase         = RegMap_Zen16.breakDelayTimes_regBase    + spDataInit.channelAsInt;
                int resetDestinationSource_reg = RegMap_Zen16.resetDestinationSource_1st + spDataInit.channelAsInt;
                int resetTrigger_reg           = RegMap_Zen16.resetTrigger_1st           + spDataInit.channelAsInt;
                int resetDestination_reg       = RegMap_Zen16.resetDestination_1st       + spDataInit.channelAsInt;
                int dstValueResetValue_reg     = RegMap_Zen16.dstValues_1st              + (spDataInit.channelAsInt * 2);

                UInt16[] setpointTarget = null;
                if (TcpRtuWrap.ReadRegisterBlock(ref setpointTarget, setpointTarget_regBase, 2) == false)
                    return false;

                UInt16[] spResetValue = null;
                if (TcpRtuWrap.ReadRegisterBlock(ref spResetValue, resetValue_regBase, 2) == false)
                    return false;

                Int32 spResetVal = MyConvert.TwoU16s_to_S32(spResetValue);
                
                // cloud setpoint state
                if( spDataInit.cloudAlarm != spDataAlt.cloudAlarm)
                {
                    // The cloud alarm state is bit channel - 1 of one shared register, read and
                    // written back so the other setpoints keep their bits.
                    RegMap_Gen regMap = new RegMap_Gen();
                    UInt16[] cloudSpStatus = null;
                    if(TcpRtuWrap.ReadRegisterBlock(ref cloudSpStatus, regMap.spCloudStatus, 1) == false)
                    {
                        return false;
                    }
                    
                    int cloudSpStatusToWrite = cloudSpStatus[0];                    
                    Helper.SetOrClearBit(spDataAlt.cloudAlarm, spDataAlt.channelAsInt-1, ref cloudSpStatusToWrite);
                    
                    if (TcpRtuWrap.WriteSingleRegister(regMap.spCloudStatus, (UInt16)cloudSpStatusToWrite) == false)
                    {
                        return false;
                    }
                }
                //make delay
                if ((UInt16)spDataInit.makeDelay != (UInt16)spDataAlt.makeDelay)
                {
                    if (TcpRtuWrap.WriteSingleRegister(makeDelay_regBase, spDataAlt.makeDelay) == false)
                        return false;
                }

                //break delay
                if ((UInt16)spDataInit.breakDelay != (UInt16)spDataAlt.breakDelay)
                {
                    if (TcpRtuWrap.WriteSingleRegister(breakDelay_regBase, spDataAlt.breakDelay) == false)
                        return false;
                }

                //reset destination
                if ((UInt16)spDataInit.resetDestination != (UInt16)spDataAlt.resetDestination)
                {
                    if (TcpRtuWrap.WriteSingleRegister(resetDestination_reg, spDataAlt.resetDestination) == false)
                        return false;
                }

                //reset dst value
                if (spDataAlt.resetValue != spDataInit.resetValue)
                {
                    // Reset values go through SetDestinationResetValue to the pair at
                    // dstValues_1st + 2 x channel.
                    if (SetDestinationResetValue(dstValueResetValue_reg, spDataAlt.resetValue) == false)
                        return false;
                }

                //reset trigger
                if (spDataInit.spResetTrigger!= spDataAlt.spResetTrigger)
                {
                    if (TcpRtuWrap.WriteSingleRegister(resetTrigger_reg, (UInt16)spDataAlt.spResetTrigger) == false)
                        return false;
                }

                //CUSTOM SPONLY -- the below settings will solely depend on what is already in the setpoint

                //custom setpoint bits: alternation, eStop, cloudStatus, between1or2, outside1or2
                bool btwn = false;
                bool outside = false;
                // The custom byte is a backslash and three digits decoded by DecodeOctalString: a
                // function digit, a source digit and a latch digit. For ALARM and RESET the
                // function digit is 0 above or 1 below, plus 2 with startupInhibit. ALARM BELOW
                // with startupInhibit, a non-DI source and no latch gives "\300"; the hysteresis
                // variants set btwn, and BETWEEN and OUTSIDE set outside.
                string newSetpointCustomBits = @"\";                
                if (spDataAlt.spMode == SPmode.ALARM || spDataAlt.spMode == SPmode.RESET)
                {
                    if (spDataAlt.spAlarmFunc == SPalarmFunction.ABOVE)
                        newSetpointCustomBits += spDataAlt.startupInhibit ? "2" : "0";
                    else if (spDataAlt.spAlarmFunc == SPalarmFunction.BELOW)
                        newSetpointCustomBits += spDataAlt.startupInhibit ? "3" : "1";
                    else if (spDataAlt.spAlarmFunc == SPalarmFunction.ABOVE_HYST)
                    {
                        btwn = true;
                        newSetpointCustomBits += spDataAlt.startupInhibit ? "2" : "0";
                    }
                    else if (spDataAlt.spAlarmFunc == SPalarmFunction.BELOW_HYST)
                    {
                        btwn = true;
                        newSetpointCustomBits += spDataAlt.startupInhibit ? "3" : "1";
                    }
                    else if (spDataAlt.spAlarmFunc == SPalarmFunction.BETWEEN)
                    {
                        outside = true;
                        newSetpointCustomBits += spDataAlt.startupInhibit ? "2" : "0";
                    }
                    else if (spDataAlt.spAlarmFunc == SPalarmFunction.OUTSIDE)
                    {
                        outside = true;
                        newSetpointCustomBits += spDataAlt.startupInhibit ? "3" : "1";
                    }
                }
                else if (spDataAlt.spMode == SPmode.CONTROL)
                {
                    btwn = true;
                    if (spDataAlt.spControlFunc == SPcontrolFunction.ON_OFF_ABOVE)
                    {
                        newSetpointCustomBits += "0";
                    }
                    else if (spDataAlt.spControlFunc == SPcontrolFunction.ON_OFF_BELOW)
                    {
                        newSetpointCustomBits += "1";
                    }
                }
                else if (spDataAlt.spMode == SPmode.BASIC)
                {
                    if (spDataAlt.spAlarmFunc == SPalarmFunction.ABOVE)
                    {
                        newSetpointCustomBits += "0";
                    }
                    else if (spDataAlt.spAlarmFunc == SPalarmFunction.BELOW)
                    {
                        newSetpointCustomBits += "1";
                    }
                }
                else if (spDataAlt.spMode == SPmode.RESET)
                {
                    newSetpointCustomBits += "0";
                }

                // custom setpoint state source: channel, timer, numeric, or reset
                if (spDataAlt.spMode != SPmode.RESET)
                {
                    // For the source digit, a digital-input data source whose DI is configured as
                    // STATUS contributes x + 1, where x is its letter number as used in
                    // listDIdata[x - 1]. That DI is read first if it has not been read yet, and
                    // any other source gives 0. RESET mode uses the numeric reset function
                    // instead.
                    ChannelProperties cp = ConfigHelper.GetChannelFromDataSourceReg(spDataAlt.dataSource.value);
                    if (cp.type == CHANNEL_TYPE.DIGITAL_INPUT)
                    {
                        int x = MyConvert.LetterToNumber(cp.channel[0]);
                        DIDataClass diData = configDataInit.listDIdata[x - 1];
                        if (diData.hasBeenRead == false)
                        {
                            if (diData.Read() == false)
                            {
                                return false;
                            }
                        }
                        if (diData.sensorTypeDI == SensorTypeDI.STATUS)
                        {
                            newSetpointCustomBits += (x + 1).ToString();    // add 1 to get the DI number
                        }
                        else
                        {
                            newSetpointCustomBits += "0";
                        }
                    }
                    else
                    {
                        newSetpointCustomBits += "0";
                    }
                }
                else if (spDataAlt.spMode == SPmode.RESET)
                {
                    newSetpointCustomBits += ((int)spDataAlt.spResetFunc).ToString();
                }

                //custom setpoint state latched or unlatched
                if (spDataAlt.latchRelayOn)
                {
                    newSetpointCustomBits += "1";
                }
                else
                {
                    newSetpointCustomBits += (spDataAlt.latchRelayOff) ? "4" : "0";
                }

                //write new custom setpoint bits
                Byte newSetpointCustomByte = Helper.DecodeOctalString(newSetpointCustomBits);
                // Written every time, whether or not anything changed.
                if (TcpRtuWrap.WriteRegisterBlock(resetDestinationSource_reg, 1, new UInt16[] { newSetpointCustomByte }) == false)
                    return false;

                // preamble of setups
                int preambula = 0;
                // Preamble bits: 0 for ALARM or RESET, 4 for btwn, 5 for outside and 7 for ALARM
                // only. ALARM with ABOVE_HYST gives 1 + 16 + 128 = 145, and CONTROL always gives
                // at least 16 because it sets btwn.
                switch (spDataAlt.spMode)
                {
                    case SPmode.ALARM:
                    case SPmode.RESET:
                        Helper.SetBit(0, ref preambula);
                        break;
                }
                if (btwn)
                {
                    Helper.SetBit(4, ref preambula);
                }
                if (outside)
                {
                    Helper.SetBit(5, ref preambula);
                }
                if (spDataAlt.spMode == SPmode.ALARM)
                {
                    Helper.SetBit(7, ref preambula);
                }
                if (TcpRtuWrap.WriteSingleRegister(preambulaOfSetup_regBase, (UInt16)preambula) == false)
                {
                    return false;
                }

                // setpoint value and hysterisis bands
                int setpointValue = 0;
                int hysteresis = 0;
                // Hysteresis is the on/off distance: ABOVE_HYST with on 500 and off 450 gives 50,
                // and BETWEEN and OUTSIDE add 1 for 51. CONTROL sends the off value as the
                // setpoint and subtracts 1, so ON_OFF_ABOVE with on 500 and off 450 gives 49.
                // Plain ABOVE and BELOW leave it 0.
                if (spDataAlt.spMode == SPmode.ALARM || spDataAlt.spMode == SPmode.RESET || spDataAlt.spMode == SPmode.BASIC)
                {
                    setpointValue = spDataAlt.onValue;
                    switch (spDataAlt.spAlarmFunc)
                    {
                        case SPalarmFunction.ABOVE_HYST:
                            hysteresis = spDataAlt.onValue - spDataAlt.offValue;
                            break;
                        case SPalarmFunction.BELOW_HYST:
                            hysteresis = spDataAlt.offValue - spDataAlt.onValue;
                            break;
                        case SPalarmFunction.BETWEEN:
                            hysteresis = spDataAlt.onValue - spDataAlt.offValue;
                            hysteresis++;
                            break;
                        case SPalarmFunction.OUTSIDE:
                            hysteresis = spDataAlt.onValue - spDataAlt.offValue;
                            hysteresis++;
                            break;
                    }
                }
                else if (spDataAlt.spMode == SPmode.CONTROL)
                {
                    setpointValue = spDataAlt.offValue;
                    if (spDataAlt.spControlFunc == SPcontrolFunction.ON_OFF_ABOVE)
                    {
                        hysteresis = spDataAlt.onValue - spDataAlt.offValue - 1;
                    }
                    else if (spDataAlt.spControlFunc == SPcontrolFunction.ON_OFF_BELOW)
                    {
                        hysteresis = spDataAlt.offValue - spDataAlt.onValue - 1;
                    }
                }

                // Negative distances, such as BELOW_HYST with off below on, are sent as their
                // magnitude.
                if (hysteresis < 0)
                {
                    hysteresis = hysteresis * -1;
                }
                // The setpoint value is a signed 32-bit register pair; the hysteresis is one
                // register.
                if (TcpRtuWrap.WriteRegisterBlock(setpointValue_reg, 2, MyConvert.S32_to_TwoU16s(setpointValue)) == false)
                {
                    return false;
                }

                // hysterisis deadband
                if (TcpRtuWrap.WriteSingleRegister(resetSetpoint_regBase, (UInt16)hysteresis) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Finalises saving per device family. isMerlinSentry requests an input flash save, reads
        /// saveFlashDispGen, and writes 1 back when it already reads 1; neither write's result is
        /// checked. Transmitters write 1 to saveChanges, and other families return true without a
        /// save write.
        /// </summary>
        public static bool WriteFlashAndFinalize()
        {
            if (Solnonix.device.isMerlinSentry)
            {
                TcpRtuWrap.WriteRegisterBlock(RegMap_MerlinSentry.saveFlashInput, 1, new UInt16[] { 1 });

                UInt16[] litCommand = null;
                if (TcpRtuWrap.ReadRegisterBlock(ref litCommand, RegMap_MerlinSentry.saveFlashDispGen, 1) == false)
                {
                    return false;
                }

                if (litCommand[0] == 1)
                {
                    TcpRtuWrap.WriteRegisterBlock(RegMap_MerlinSentry.saveFlashDispGen, 1, new UInt16[] { 1 });
                }
            }
            else if (Solnonix.device.deviceType == DeviceType.XNU_PROT
                  || Solnonix.device.deviceType == DeviceType.XNU_PROT_HI)
            {
                int tempVal = TcpRtuWrap.stationID;
            }
            else if (Solnonix.device.isTransmitter)
            {
                // do saveChanges deliberately set to save flash w/o sending other message
                if (TcpRtuWrap.WriteRegisterBlock(RegMap_Gen.saveChanges, 1, new UInt16[] { 0x0001 }) == false)
                {
                    return false;
                }
            }        
            
            return true;
        }

        /// <summary>
        /// Writes every altered setpoint without comparing to the snapshot: a mode word to the
        /// per-setpoint aux register, then five setup registers at setpoints + 5 x (channel - 1).
        /// The five are option bits, on value, off value, make delay and break delay. Only the
        /// first setpoint is recorded in the history file.
        /// </summary>
        public static bool WriteAlteredSP_MerlinSentry(Device configDataInit, Device configDataAlt)
        {            
            if (configDataAlt.listSPdata.Count > 0)
            {
                HistoryFile.WriteSetpointHistory(configDataAlt, configDataAlt.listSPdata[0]);
            }

            foreach (SPDataClass spDataAlt in configDataAlt.listSPdata)
            {
                // The aux base depends on whether the unit is DUAL_SP; setpoint n uses base + n -
                // 1.
                int modeAuxRegister = Solnonix.device.deviceType == DeviceType.DUAL_SP ? RegMap_MerlinSentry.spIndAux_Merlin : RegMap_MerlinSentry.spIndAux_Sentry;
                int spIndAuxRegister = modeAuxRegister + spDataAlt.channelAsInt - 1;
                int setupRegBase = RegMap_MerlinSentry.setpoints + (5 * (spDataAlt.channelAsInt - 1));

                // mode selector
                int modeSelectAux = 0;

                // CONTROL sets bit 0 and puts the control function from bit 1 up, so function 2
                // gives 5. ALARM and RESET put the alarm function from bit 1 with bit 0 clear, and
                // other modes send 0.
                switch (spDataAlt.spMode)
                {
                    case SPmode.CONTROL:
                        modeSelectAux = 1 + ((int)spDataAlt.spControlFunc << 1);
                        break;
                    case SPmode.ALARM:
                    case SPmode.RESET:
                        modeSelectAux = (int)spDataAlt.spAlarmFunc << 1;
                        break;
                }

                if (TcpRtuWrap.WriteRegisterBlock(spIndAuxRegister, 1, new UInt16[] { (UInt16)modeSelectAux }) == false)
                {
                    return false;
                }

                // optionSettings byte
                int optionSettings = 0;
                // Option bits: 0 between, 1 outside, 2 alternation, 3 latch, 4 fail state
                // (isSentryOrMerlinV2Plus only), 5 startup inhibit, 6 manual reset, and 7 for any
                // mode other than SP_MODE_1.
                if (spDataAlt.isBetween == true)
                    Helper.SetBit(0, ref optionSettings);
                if (spDataAlt.isOutside == true)
                    Helper.SetBit(1, ref optionSettings);
                if (spDataAlt.alternation == true)
                    Helper.SetBit(2, ref optionSettings);
                if (spDataAlt.latchRelayOn == true)
                    Helper.SetBit(3, ref optionSettings);
                if (configDataInit.isSentryOrMerlinV2Plus)
                {
                    if (spDataAlt.failState == true)
                        Helper.SetBit(4, ref optionSettings);
                }
                if (spDataAlt.startupInhibit == true)
                    Helper.SetBit(5, ref optionSettings);
                if (spDataAlt.manualReset == true)
                    Helper.SetBit(6, ref optionSettings);
                if (spDataAlt.spMode != SPmode.SP_MODE_1)
                    Helper.SetBit(7, ref optionSettings);

                // The on and off fields are passed by ref to Helper.LimitToS16, so the caller's
                // altered object may be changed before the Int16 casts below.
                Helper.LimitToS16(ref spDataAlt.onValue);
                Helper.LimitToS16(ref spDataAlt.offValue);

                if (TcpRtuWrap.WriteRegisterBlock(setupRegBase, 5, new UInt16[] { (UInt16)optionSettings,
                                                             (UInt16)MyConvert.S16_to_U16((Int16)spDataAlt.onValue),
                                                             (UInt16)MyConvert.S16_to_U16((Int16)spDataAlt.offValue),
                                                             spDataAlt.makeDelay,
                                                             spDataAlt.breakDelay}) == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// With setBack false, sets displayMode to 1 and writes 0x4040 into both raw character
        /// registers. With setBack true, waits one second and restores displayMode to 0 without
        /// touching the characters.
        /// </summary>
        public static bool ChangeDisplayDuringProg(bool setBack)
        {
            if (setBack)
            {
                Thread.Sleep(1000);

                if (TcpRtuWrap.WriteSingleRegister(RegMap_MerlinSentry.displayMode, 0) == false)
                {
                    return false;
                }
            }
            else
            {
                if (TcpRtuWrap.WriteSingleRegister(RegMap_MerlinSentry.displayMode, 1) == false)
                {
                    return false;
                }

                if (TcpRtuWrap.WriteRegisterBlock(RegMap_MerlinSentry.rawChar, 2, 
                                                  new UInt16[] { 0x4040, 0x4040 }) == false)
                {
                    return false;
                }
            }

            return true;            
        }

        /// <summary>
        /// Nothing is written when the region is unchanged. Otherwise the word carries the region
        /// in the high byte, bit 15 as the enable bit and pwr_SByte as an unsigned byte: 3 for
        /// NZ_AUS and USA, -14 for other regions. Region 2 with power 3 gives 0x8203, and a
        /// two-second pause follows a successful write.
        /// </summary>
        public static bool WriteAlteredPowerRegion_Zigbee(Device configDataInit, Device configDataAlt)
        {
            if (configDataInit.wirelessPowerRegion == configDataAlt.wirelessPowerRegion)
            {
                return true;
            }

            UInt16 wirelessPowerRegionReg = (UInt16)((int)configDataAlt.wirelessPowerRegion << 8);
            wirelessPowerRegionReg |= (1 << 15);    //enable bit

            sbyte pwr_SByte = (configDataAlt.wirelessPowerRegion == WirelessPowerRegion.NZ_AUS || configDataAlt.wirelessPowerRegion == WirelessPowerRegion.USA) ?
                                (sbyte)3 : (sbyte)-14;
            byte pwr_Byte = MyConvert.S8_to_U8(pwr_SByte);
            wirelessPowerRegionReg |= pwr_Byte;
            
            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.zigbeeParam0, wirelessPowerRegionReg) == false)
            {
                return false;
            }
            Thread.Sleep(2000);
            return true;

        }

        /// <summary>
        /// An unchanged delay returns true. Otherwise the P2P main station is selected and stays
        /// selected, and zigbeeStatus0 is read with up to four attempts. Bits 4-6 are then cleared
        /// and the delay code 0-4 placed there; _10m is code 2, ORed in as 0x20, and an unlisted
        /// value gives code 0.
        /// </summary>
        public static bool WriteAlteredP2PO_Delay(Device configDataInit, Device configDataAlt)
        {
            if (configDataInit.p2pO_delay == configDataAlt.p2pO_delay)
            {
                return true;
            }
            else
            {
                TcpRtuWrap.stationID = Device.GetP2P_Main_StationID(configDataInit.deviceType);

                UInt16[] toWrite = null;
                int t = 0;
                while (true)
                {
                    if (TcpRtuWrap.ReadRegisterBlock(ref toWrite, RegMap_Zen16.zigbeeStatus0, 1))
                    {
                        break;
                    }

                    if (t < 3)
                    {
                        t++;
                    }
                    else
                    {
                        return false;
                    }
                }

                int valToWrite = 0;
                switch (configDataAlt.p2pO_delay)
                {
                    case P2PO_Delay._45s:
                        valToWrite = 0;
                        break;
                    case P2PO_Delay._2m:
                        valToWrite = 1;
                        break;
                    case P2PO_Delay._10m:
                        valToWrite = 2;
                        break;
                    case P2PO_Delay._30m:
                        valToWrite = 3;
                        break;
                    case P2PO_Delay._4h:
                        valToWrite = 4;
                        break;
                }

                // shift left by 4
                valToWrite = valToWrite << 4;

                for (int i = 4; i < 7; i++)
                {
                    Helper.ClearBit(i, ref toWrite[0]);
                }

                toWrite[0] |= (UInt16)valToWrite;

                if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.zigbeeStatus0, toWrite[0]) == false)
                {
                    return false;
                }
            }
            return true;
        }
            
        /// <summary>
        /// Copies the altered mesh ID word by word and writes 8 registers at zigbeeEUI64 only when
        /// some word differs from the snapshot. The snapshot's array must be at least as long as
        /// the altered one.
        /// </summary>
        public static bool WriteAlteredMesh_Zigbee(Device configDataInit, Device configDataAlt)
        {
            UInt16[] toWriteUniqueId = new UInt16[configDataAlt.meshID.Length];

            // compare
            bool tryToWrite = false;
            for (int i = 0; i < configDataAlt.meshID.Length; i++)
            {
                toWriteUniqueId[i] = configDataAlt.meshID[i];

                if (configDataAlt.meshID[i] != configDataInit.meshID[i])
                {
                    tryToWrite = true;
                }
            }

            if (tryToWrite)
            {
                if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.zigbeeEUI64, 8, toWriteUniqueId) == false)
                {
                    return false;
                }
            }
            
            return true;
        }
      

        /// <summary>
        /// Rebuilds the whole P2P setpoint table from both snapshots. For each initial setpoint i,
        /// it takes the next altered entry if that entry's channel is i + 1, and the initial entry
        /// otherwise. Altered entries are consumed in list order, so they must be sorted by
        /// channel. The fixed buffers (4 relay bytes, 8 floats, 20 words) allow four setpoints.
        /// </summary>
        public static bool WriteAlteredSP_Zigbee(Device configDataInit, Device configDataAlt)
        {
            List<UInt16[]> lv_listSetpoints = new List<UInt16[]>();

            byte[] relayByte = new byte[4];

            float[] setPointValues = new float[8];

            int alteredSP = 0;

            for(int i = 0; i <configDataInit.listSPdata.Count; i++)
            {
                SPDataClass configDataAltSp = null;
                if(alteredSP < configDataAlt.listSPdata.Count)
                {
                    configDataAltSp = configDataAlt.listSPdata[alteredSP];
                }

                SPmode spMode = SPmode.BASIC;
                SPalarmFunction spAlarmFunc = SPalarmFunction.ABOVE;
                SPcontrolFunction spControlFunc = SPcontrolFunction.HEAT_COOL;
                if (configDataAltSp != null
                 && (configDataAltSp.channelAsInt - 1) == i)
                {
                    spMode = configDataAltSp.spMode;
                    spAlarmFunc = configDataAltSp.spAlarmFunc;
                    spControlFunc = configDataAltSp.spControlFunc;

                    setPointValues[i * 2] = configDataAltSp.flOnValue;
                    setPointValues[i * 2 + 1] = configDataAltSp.flOffValue;

                    lv_listSetpoints.Add(GetSPUShortsFromSPDataClass_P2P(configDataAltSp));
                    alteredSP++;
                }
                else
                {
                    // grab from original config
                    spMode = configDataInit.listSPdata[i].spMode;
                    spAlarmFunc = configDataInit.listSPdata[i].spAlarmFunc;
                    spControlFunc = configDataInit.listSPdata[i].spControlFunc;

                    setPointValues[i * 2] = configDataInit.listSPdata[i].flOnValue;
                    setPointValues[i * 2 + 1] = configDataInit.listSPdata[i].flOffValue;

                    lv_listSetpoints.Add(GetSPUShortsFromSPDataClass_P2P(configDataInit.listSPdata[i]));
                }

                // Mode byte per relay: CONTROL gives 1 + control function x 2; BASIC, ALARM and
                // RESET give alarm function x 2. Control function 1 gives 3.
                int modeByteVal = 0;


                switch (spMode)
                {
                    case SPmode.CONTROL:
                        modeByteVal = 1 + ((int)spControlFunc << 1);
                        break;
                    case SPmode.BASIC:
                    case SPmode.ALARM:
                    case SPmode.RESET:
                        modeByteVal = (int)spAlarmFunc << 1;
                        break;
                }

                relayByte[i] = (byte)modeByteVal;
            }


            // bytes and shorts are different here
            UInt16[] toWriteVal = new UInt16[20];

            // Each setpoint contributes five words at 5 x i: status, on, off, make delay and break
            // delay.
            for (int i = 0; i < lv_listSetpoints.Count; i++)
            {
                toWriteVal[i * 5] = lv_listSetpoints[i][0];
                toWriteVal[i * 5 + 1] = lv_listSetpoints[i][1];
                toWriteVal[i * 5 + 2] = lv_listSetpoints[i][2];
                toWriteVal[i * 5 + 3] = lv_listSetpoints[i][3];
                toWriteVal[i * 5 + 4] = lv_listSetpoints[i][4];
            }

            Console.WriteLine("\n\n\n## Writing Setpoints");
            foreach(SPDataClass spData in configDataAlt.listSPdata)
            {
                spData.PrintSetpointData();
            }
            for (int i = 0; i < toWriteVal.Length; i++)
            {
                Console.WriteLine("[" + i + "]: " + toWriteVal[i]);
            }
            // The unordered words are printed; only the array returned by ReorderP2PSetpoints is
            // written, to 0xBB8.
            UInt16[] reorderedVal = SPDataClass.ReorderP2PSetpoints(toWriteVal);

            TcpRtuWrap.stationID = 201;   // this must be sent to primary
                                          // regardless if station is currently being edited
            if (TcpRtuWrap.WriteRegisterBlock(0xBB8, 20,
                reorderedVal) == false)
            {
                return false;
            }

            // For each of the four setpoints, the on-value float and the off-value float take four
            // words at 4 x i (on low and high, then off low and high), written as 16 registers at
            // 0x7F0.
            UInt16[] pwr_deadband_vals = new UInt16[16];
            for (int i = 0; i < 4; i++)
            {
                UInt16[] powerVals = MyConvert.Float_to_TwoU16s(setPointValues[i * 2]);
                UInt16[] deadbandVals = MyConvert.Float_to_TwoU16s(setPointValues[i * 2 + 1]);
                int startAddress = i * 4;
                pwr_deadband_vals[startAddress] = powerVals[0];
                pwr_deadband_vals[startAddress + 1] = powerVals[1];
                pwr_deadband_vals[startAddress + 2] = deadbandVals[0];
                pwr_deadband_vals[startAddress + 3] = deadbandVals[1];
            }

            // write to master
            if (TcpRtuWrap.WriteRegisterBlock(0x7f0, 16, pwr_deadband_vals) == false)
            {
                return false;
            }



            TcpRtuWrap.stationID = 1;   // should be sending station id for remote no matter what
            // Packs two relay bytes per remote with the first in the low byte, so bytes 3 and 4
            // give 3 + 4 x 256 = 1027. Station 1 takes setpoints 1-2 and station 9 takes 3-4, and
            // stationID is left at 9.
            UInt16 remote1Val = (UInt16)(relayByte[0] + (relayByte[1] << 8));
            if (TcpRtuWrap.WriteRegisterBlock(25, 1,  // needs its own station ID
                new UInt16[] { remote1Val }) == false)
            {
                return false;
            }

            TcpRtuWrap.stationID = 9;   // should be sending station id for remote no matter what
            UInt16 remote2Val = (UInt16)(relayByte[2] + (relayByte[3] << 8));
            if (TcpRtuWrap.WriteRegisterBlock(25, 1,  // needs its own station ID
                new UInt16[] { remote2Val }) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Encodes one setpoint as five words for the P2P table. For alarm-type modes, the status
        /// holds 1 above, 2 below, 3 between or 4 outside, plus bit 6 startup inhibit, bit 5 manual
        /// reset and bit 4 latch. CONTROL sets bit 7 with the direction in bits 0-1 and the pump or
        /// heat-cool variant in bits 4-5. ALARM BELOW with startupInhibit gives 66; HEAT_COOL above
        /// gives 128 + 48 + 1 = 177.
        /// </summary>
        public static UInt16[] GetSPUShortsFromSPDataClass_P2P(SPDataClass spData)
        {
            int statusval = 0;

            if (spData.spMode == SPmode.ALARM || spData.spMode == SPmode.RESET
                || spData.spMode == SPmode.BASIC)
            {
                if (spData.spAlarmFunc == SPalarmFunction.ABOVE || spData.spAlarmFunc == SPalarmFunction.ABOVE_HYST)
                {
                    statusval = 1;
                }
                else if (spData.spAlarmFunc == SPalarmFunction.BELOW || spData.spAlarmFunc == SPalarmFunction.BELOW_HYST)
                {
                    statusval = 2;
                }
                else if (spData.spAlarmFunc == SPalarmFunction.BETWEEN)
                {
                    statusval = 3;
                }
                else if (spData.spAlarmFunc == SPalarmFunction.OUTSIDE)
                {
                    statusval = 4;
                }

                if (spData.startupInhibit == true)
                {
                    Helper.SetBit(6, ref statusval);
                }
                if (spData.manualReset == true)
                {
                    Helper.SetBit(5, ref statusval);
                }
                if (spData.latchRelayOn == true)
                {
                    Helper.SetBit(4, ref statusval);
                }
            }
            else if (spData.spMode == SPmode.CONTROL)
            {
                Helper.SetBit(7, ref statusval);

                if (spData.spControlFunc == SPcontrolFunction.ON_OFF_BELOW)
                {
                    Helper.SetBit(1, ref statusval);
                }
                else if (spData.spControlFunc == SPcontrolFunction.ON_OFF_ABOVE)
                {
                    Helper.SetBit(0, ref statusval);
                }
                else if (spData.spControlFunc == SPcontrolFunction.PUMP_ALT_DRAIN)
                {
                    Helper.SetBit(4, ref statusval);
                    Helper.SetBit(0, ref statusval);
                }
                else if (spData.spControlFunc == SPcontrolFunction.PUMP_ALT_FILL)
                {
                    Helper.SetBit(4, ref statusval);
                    Helper.SetBit(1, ref statusval);
                }
                else if (spData.spControlFunc == SPcontrolFunction.PUMP_ALT_BACKUP_DRAIN)
                {
                    Helper.SetBit(5, ref statusval);
                    Helper.SetBit(0, ref statusval);
                }
                else if (spData.spControlFunc == SPcontrolFunction.PUMP_ALT_BACKUP_FILL)
                {
                    Helper.SetBit(5, ref statusval);
                    Helper.SetBit(1, ref statusval);
                }
                else if (spData.spControlFunc == SPcontrolFunction.HEAT_COOL)
                {
                    Helper.SetBit(4, ref statusval);
                    Helper.SetBit(5, ref statusval);
                    if (spData.isAbove_HeatCool)
                    {
                        Helper.SetBit(0, ref statusval);
                    }
                    else
                    {
                        Helper.SetBit(1, ref statusval);
                    }
                }
            }
            else if (spData.spMode == SPmode.RESET)
            {
                // will not have a reset mode
            }

            return new UInt16[] {
                (UInt16)statusval,
                MyConvert.S16_to_U16((Int16)spData.onValue),
                MyConvert.S16_to_U16((Int16)spData.offValue),
                spData.makeDelay,
                spData.breakDelay};
        }

        /// <summary>
        /// Non-P2P five-word layout: option bits as in the isMerlinSentry writer but without the
        /// fail-state bit, followed by on, off, make delay and break delay.
        /// </summary>
        public static UInt16[] GetSPUShortsFromSPDataClass(SPDataClass spData)
        {
            int optionSettings = 0;
            if (spData.isBetween == true)
                Helper.SetBit(0, ref optionSettings);
            if (spData.isOutside == true)
                Helper.SetBit(1, ref optionSettings);
            if (spData.alternation == true)
                Helper.SetBit(2, ref optionSettings);
            if (spData.latchRelayOn == true)
                Helper.SetBit(3, ref optionSettings);           
            if (spData.startupInhibit == true)
                Helper.SetBit(5, ref optionSettings);
            if (spData.manualReset == true)
                Helper.SetBit(6, ref optionSettings);
            if (spData.spMode != SPmode.SP_MODE_1)
                Helper.SetBit(7, ref optionSettings);

            Helper.SetBit(7, ref optionSettings);

            return new UInt16[] {
                (UInt16)optionSettings,
                MyConvert.S16_to_U16((Int16)spData.onValue),
                MyConvert.S16_to_U16((Int16)spData.offValue),
                spData.makeDelay,
                spData.breakDelay};
        }

        /// <summary>
        /// Name fields take two register positions per index, so channel 3's name starts at 0x4006
        /// + 6 = 0x400C.
        /// </summary>
        public static bool WriteChannelNameToDev(int chanNum, string name)
        {
            int en_disable_wReg = 0x4006 + (chanNum * 2);

            return WriteChannelNameUnitsGeneric(en_disable_wReg, name);
        }
        /// <summary>
        /// DI names start at 0x4028 in steps of 2, so diNum 1 writes at 0x402A.
        /// </summary>
        public static bool WriteChannelNameToDI(int diNum, string name)
        {
            int diName_wReg = 0x4028 + (diNum * 2);
            return WriteChannelNameUnitsGeneric(diName_wReg, name);
        }
        /// <summary>
        /// Totalizer names start at 0x4032 in steps of 2.
        /// </summary>
        public static bool WriteChannelNameToTot(int totNum, string name)
        {
            int totName_wReg = 0x4032 + (totNum * 2);
            return WriteChannelNameUnitsGeneric(totName_wReg, name);
        }

        /// <summary>
        /// Only indices 0-2 are accepted; anything else returns false without a write. Index 1
        /// writes at 0x41A4.
        /// </summary>
        public static bool WriteChannelNameToFixedAO(int aoNum, string name)
        {
            if (aoNum < 0 || aoNum > 2)
            {
                return false;
            }
            
            int name_wReg = 0x41A2 + (aoNum * 2);
            return WriteChannelNameUnitsGeneric(name_wReg, name);
        }

        /// <summary>
        /// Same index check; relay names start at 0x41A6, so index 1 writes at 0x41A8.
        /// </summary>
        public static bool WriteChannelNameToFixedRelay(int relayNum, string name)
        {
            if (relayNum < 0 || relayNum > 2)
            {
                return false;
            }

            int name_wReg = 0x41A6 + (relayNum * 2);
            return WriteChannelNameUnitsGeneric(name_wReg, name);
        }

        /// <summary>
        /// Units fields start at 0x43FE in steps of 2, with DIs from 0x441E and totalizers from
        /// 0x4426 following the same pattern.
        /// </summary>
        public static bool WriteUnitsToDev(int chanNum, string chanUnits)
        {
            int units_wReg = 0x43FE + (chanNum * 2);

            return WriteChannelNameUnitsGeneric(units_wReg, chanUnits);
        }
        public static bool WriteUnitsToDI(int diNum, string diUnits)
        {
            int diUnits_wReg = 0x441E + (diNum * 2);
            return WriteChannelNameUnitsGeneric(diUnits_wReg, diUnits);
        }
        public static bool WriteUnitsToTot(int totNum, string totUnits)
        {
            int totUnits_wReg = 0x4426 + (totNum * 2);
            return WriteChannelNameUnitsGeneric(totUnits_wReg, totUnits);
        }

        /// <summary>
        /// Names longer than 15 characters are cut to 15. Shorter ones get a trailing NUL, and
        /// exactly 15 characters are sent without one. A null name throws NullReferenceException.
        /// </summary>
        public static bool WriteChannelNameUnitsGeneric(int regNum, string name)
        {
            int maxCaps = 15;
            
            int nameLength = name.Length;
            if (nameLength > maxCaps)
            {
                name = name.Substring(0, maxCaps);
            }
            else if (nameLength < maxCaps)
            {
                name += '\0';
            }

            return TcpRtuWrap.WriteTextRegisters(name, regNum);
        }

        /// <summary>
        /// Returns the first byte that BitConverter produces for the status word, which is the low
        /// byte on little-endian hosts. Any exception returns false and leaves retByte unchanged.
        /// </summary>
        public static bool ReadDIstatusByte(ref byte retByte)
        {
            try
            {
                bool retVal = false;
                UInt16[] statusByte = null;
                retVal = TcpRtuWrap.ReadRegisterBlock(ref statusByte, RegMap_Zen16.status_ModuleDI, 1);
                
                byte[] toRawByte = BitConverter.GetBytes(statusByte[0]);
                retByte = toRawByte[0];
                
                return retVal;
            }
            catch
            {
                return false;
            }
        }

      

        /// <summary>
        /// Reads 32 registers from aux1_low and combines pairs into signed 32-bit values, entry i
        /// from words 2i and 2i + 1, so up to 16 entries fit. Each is formatted with the entry's
        /// decimal places, and exceptions, such as indexing past the block, return false.
        /// </summary>
        public static bool ReadCurrentCal_AllAux(ref List<AuxDataClass> listAuxs)
        {
            UInt16[] dualMas = null;
            try
            {
                //reading 32 registers
                if (TcpRtuWrap.ReadRegisterBlock(ref dualMas, RegMap_Zen16.aux1_low, 32) == false)
                {
                }

                for (int i = 0; i < listAuxs.Count; i++)
                {
                    // low / high shorts to 32bit
                    int calVal = MyConvert.TwoU16s_to_S32(new UInt16[] {dualMas[i * 2], dualMas[i * 2 + 1]});

                    listAuxs[i].currentValue = Helper.FormatValStringWithDP(calVal.ToString(), listAuxs[i].decimalPlaces);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies each slot's cached registerCount value into currentValue as text; no registers
        /// are read here.
        /// </summary>
        public static bool ReadCurrentRegisterCount_AllMB(ref List<GenericMbDataClass> listMBData)
        {
            try
            {
                for (int i = 0; i < listMBData.Count; i++)
                {
                    listMBData[i].currentValue = listMBData[i].registerCount.value.ToString();
                }
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads all properties of Modbus slots in Solnonix.device that have not been read yet,
        /// stopping at the first failure.
        /// </summary>
        public static bool ReadMbSlots()
        {
            for (int i = 0; i < Solnonix.device.listMBData.Count; i++)
            {
                GenericMbDataClass mbItem = Solnonix.device.listMBData[i];
                
                // if all fields read again, will get all addresses as well
                if (mbItem.hasBeenRead == false)
                {
                    if (mbItem.ReadAllProperties() == false)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads three blocks once: 32 words of integer results, 32 words of float results and 16
        /// status words. Channel n uses status word n - 1 and result words 2(n-1) and 2(n-1)+1.
        /// NULL-type secondaries are skipped, and an empty list returns true without reading.
        /// </summary>
        public static bool ReadCurrentCal_AllSec(ref List<SecondaryDataClass> listSecondary)
        {
            if (listSecondary.Count == 0)
                return true;

            UInt16[] secResult = null;
            UInt16[] secStatus = null;
            UInt16[] secResultFloat = null;

            int secResultStart = RegMap_Secondary.result;
            int secResultFloatStart = RegMap_Secondary.resultFloat;
            int secStatusStart = RegMap_Secondary.sensorStatus;

            try
            {
                if (TcpRtuWrap.ReadRegisterBlock(ref secResult, secResultStart, 32) == false)
                    return false;
                if (TcpRtuWrap.ReadRegisterBlock(ref secResultFloat, secResultFloatStart, 32) == false)
                    return false;
                if (TcpRtuWrap.ReadRegisterBlock(ref secStatus, secStatusStart, 16) == false)
                    return false;

                // low / high shorts to 32bit
                foreach(SecondaryDataClass secData in listSecondary)
                {
                    if (secData.type == IMtype.NULL)
                    {
                        continue;
                    }

                    int secResultIndex = secData.channelAsInt - 1;

                    secData.SetInputsState(secStatus[secResultIndex]);

                    secData.result.value = MyConvert.TwoU16s_to_S32(new UInt16[] { secResult[2 * secResultIndex], 
                                                                                   secResult[2 * secResultIndex + 1] });

                    secData.resultFloat.value = MyConvert.TwoU16s_to_Float(new UInt16[] { secResultFloat[2 * secResultIndex],
                                                                                          secResultFloat[2 * secResultIndex + 1] });                
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads ten Modbus error words, one per sensor. An available sensor whose word is not
        /// modbusError_generalBit takes its status from that word. For the general-error value,
        /// four more registers are read at sensorStatusStartReg + 10 x (channel - 1), using the
        /// first BitConverter byte of word 0 and the whole of word 3.
        /// </summary>
        public static bool ReadSensorStatus(ref List<SensorDataClass> listSensors)
        {
            UInt16[] modbusErrorStatusVals = null;
            int modbusErrorStatusValStart = RegMap_IAQSensor.modbusErrorStatus;
            int numRegistersToRead = 10;
            UInt16[] sensorStatusVals = null;
                                           
            if(TcpRtuWrap.ReadRegisterBlock(ref modbusErrorStatusVals, 
                                                modbusErrorStatusValStart,
                                                numRegistersToRead) == false)
            {
                return false;
            }
            foreach (SensorDataClass sensor in listSensors)
            {
                if (sensor.isSensorAvalible)
                {
                    int i = sensor.channelAsInt - 1;
                    sensor.sensorStatus = "";

                    if (modbusErrorStatusVals[i] != RegMap_IAQSensor.modbusError_generalBit)
                    {
                        sensor.SetSensorStatusFromModbusArray(modbusErrorStatusVals[i]);
                    }
                    else
                    {
                        int sensorStatusValStart = RegMap_IAQSensor.sensorStatusStartReg + (i * 10);

                        if (TcpRtuWrap.ReadRegisterBlock(ref sensorStatusVals, 
                                                         sensorStatusValStart,
                                                         4) == false)
                        {
                            return false;
                        }

                        byte sensorStatusByte = BitConverter.GetBytes(sensorStatusVals[0])[0];
                        UInt16 sensorGeneralError = sensorStatusVals[3];
                        sensor.SetSensorStatusFromStatusregisterAndGeneralError(sensorStatusByte, sensorGeneralError);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Ten 32-bit totals fill the 20 registers, so at most ten totalizers are handled; entry i
        /// uses words 2i and 2i + 1.
        /// </summary>
        public static bool ReadCurrentVal_AllTot(ref List<TotDataClass> listTots)
        {
            int readTotRegStart = RegMap_Zen16.accIntegralHire;
            UInt16[] readTotBlock = null;
            try
            {
                //reading 20 registers  1 int = 2 regs. Changing this number will lead to errors updating
                // this data
                if (TcpRtuWrap.ReadRegisterBlock(ref readTotBlock, readTotRegStart, 20) == false)
                {
                    return false;
                }

                for (int i = 0; i < listTots.Count; i++)
                {
                    // low / high shorts to 32bit
                    int totVal = MyConvert.TwoU16s_to_S32(new UInt16[] {readTotBlock[i * 2], 
                                                                        readTotBlock[i * 2 + 1]});

                    listTots[i].currentValue = Helper.FormatValStringWithDP(totVal.ToString(), 
                                                                            listTots[i].decimalPlaces);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the output state once, through the first controller only, then one mode register
        /// per controller, assigning modeVals[channel - 1]. Exceptions in either step return false.
        /// </summary>
        public static bool ReadCurrentStateForAllTC(ref List<TempControlDataClass> listTC)
        {
            try
            {
                if (listTC.Count > 0)
                    listTC[0].ReadOutputState();

                int modeReg = RegMap_TemperatureControl.controllerModeStart;
                UInt16[] modeVals = null;
                try
                {
                    if (TcpRtuWrap.ReadRegisterBlock(ref modeVals, modeReg, RegMap_TemperatureControl.NUM_TEMPERATURE_CONTROLLERS) == false)
                        return false;

                    foreach (TempControlDataClass tcData in listTC)
                    {
                        tcData.controllerMode.value = modeVals[tcData.channelAsInt - 1];
                    }
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
      
        /// <summary>
        /// Eight registers cover four DIs; entry i combines words 2i and 2i + 1 and is formatted
        /// with that DI's decimal places.
        /// </summary>
        public static bool ReadCurrentVal_AllDI(ref List<DIDataClass> listDIData)
        {
            int readDIvalReg = RegMap_Zen16.diExtValues;

            UInt16[] readDIvalBlock = null;
            try
            {
                //reading 8 registers  1 int = 2 regs
                if (TcpRtuWrap.ReadRegisterBlock(ref readDIvalBlock, readDIvalReg, 8) ==
                    false)
                {
                    return false;
                }

                for (int i = 0; i < listDIData.Count; i++)
                {
                    // low / high shorts to 32bit
                    int diVal = MyConvert.TwoU16s_to_S32(new UInt16[] {readDIvalBlock[i * 2], 
                                                                       readDIvalBlock[i * 2 + 1] });

                    listDIData[i].currentValue = Helper.FormatValStringWithDP(diVal.ToString(), 
                                                                              listDIData[i].decimalPlaces);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Module im's display value is the pair at 642 + 2 x im, so module 1 reads 644-645.
        /// </summary>
        public static bool ReadCurrentDisplayForIM(ref string curVal, int im)
        {
            int readIM_val = 643 + (im * 2) - 1;

            UInt16[] readIMvalBlock = null;
            try
            {
                // reading 2 registers

                if (TcpRtuWrap.ReadRegisterBlock(ref readIMvalBlock, readIM_val, 2) == false)
                {
                    return false;
                }

                //low / high shorts to 32bit
                curVal = MyConvert.TwoU16s_to_S32(readIMvalBlock).ToString();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds current values for onboard and module inputs, then their status. Module values
        /// come from 16 pairs at ku1_start. On 1.4.0 firmware with onboard inputs, six onboard
        /// words are read and rotated so pairs 2-3, 4-5 and 0-1 become first, second and third.
        /// imVals holds onboard values first and module values after, up to 19 entries.
        /// </summary>
        public static bool ReadCurrentDisplayForAllIM(ref List<IMDataClass> listIMData)
        {
            UInt16[] startIMdispLsw = null;
            UInt16[] onboardIMdispLsw = null;
            int startIMdispLsw_reg = RegMap_Zen16.ku1_start; 
            int startIMactive_reg = RegMap_Zen16.ip_cfg_1_4; 
            int onboardIMdispLsw_reg = RegMap_Zen16.nimbus_ku1_start;
            int onboardIMactive_reg = RegMap_Zen16.nimbus_activeStatus;
     
            int[] imVals = new int[19];

            if (TcpRtuWrap.ReadRegisterBlock(ref startIMdispLsw, startIMdispLsw_reg, 2 * 16) == false)
            {
                return false;
            }
                
            int NIM_cnt = Solnonix.device.isNimbusFwAtLeast_1_4_0 ? Solnonix.device.numberOfOnboardInputs : 0;
            
            if (Solnonix.device.isNimbusFwAtLeast_1_4_0 && NIM_cnt > 0)
            {
                if (TcpRtuWrap.ReadRegisterBlock(ref onboardIMdispLsw, onboardIMdispLsw_reg, 6) == false)
                {
                    return false;
                }
                onboardIMdispLsw = new UInt16[] { onboardIMdispLsw[2], onboardIMdispLsw[3], 
                                                  onboardIMdispLsw[4], onboardIMdispLsw[5],
                                                  onboardIMdispLsw[0], onboardIMdispLsw[1] };
            }
            
            // When i is below NIM_cnt the onboard pair is used; later i take module pair i -
            // NIM_cnt. With 3 onboard inputs, imVals[3] is module 1's value.
            for (int i = 0; i < (NIM_cnt + 16); i++)
            {
                UInt16[] dualIMs = i < NIM_cnt ? new UInt16[] { onboardIMdispLsw[i * 2], onboardIMdispLsw[i * 2 + 1] }
                                               : new UInt16[] { startIMdispLsw[(i - NIM_cnt) * 2], startIMdispLsw[(i - NIM_cnt) * 2 + 1] };
                imVals[i] = MyConvert.TwoU16s_to_S32(dualIMs);
            }

            foreach (IMDataClass imData in listIMData)
            {
                // Values are indexed by channel - 1 across both groups and formatted with each
                // input's decimal places.
                imData.currentValue = Helper.FormatValStringWithDP(imVals[imData.channelAsInt - 1].ToString(), imData.decimalPlaces);
            }

            // Status reads reuse the value arrays: 16 module status words, plus three onboard
            // words on newer firmware. isModuleTypeNimbus inputs index the onboard words by
            // channel - 1, and the others index the module words by channel - 1 - NIM_cnt.
            if (TcpRtuWrap.ReadRegisterBlock(ref startIMdispLsw, startIMactive_reg, 16) == false)
            {
                return false;
            }

            if (Solnonix.device.isNimbusFwAtLeast_1_4_0)
            {
                if (TcpRtuWrap.ReadRegisterBlock(ref onboardIMdispLsw, onboardIMactive_reg, 3) == false)
                {
                    return false;
                }
            }

            foreach (IMDataClass imData in listIMData)
            {
                if (imData.isModuleTypeNimbus && Solnonix.device.isNimbusFwAtLeast_1_4_0)
                {
                    imData.SetInputsState(onboardIMdispLsw[imData.channelAsInt - 1]);
                }
                else
                {
                    imData.SetInputsState(startIMdispLsw[imData.channelAsInt - 1 - NIM_cnt]);
                }
            }
            return true;
        }

        /// <summary>
        /// On 1.4.0 firmware, channels within the onboard count read at adu_start + 2 x channel;
        /// the rest read at 674 + 2 x (channel - onboard count). With 3 onboard inputs, "1" becomes
        /// 4 and reads 676, while "A" stays 1 and reads adu_start + 2.
        /// </summary>
        public static bool ReadRawPrimaryValue(ref string rawVal, string channel)
        {
            try
            {
                int rawDispReg = 0;
                UInt16[] rawVal_US = null;
                int centChannelNumber = GetPrimaryChannelNumber(channel);

                int NIM_cnt = Solnonix.device.isNimbusFwAtLeast_1_4_0 ? Solnonix.device.numberOfOnboardInputs : 0;
                rawDispReg = (Solnonix.device.isNimbusFwAtLeast_1_4_0 && centChannelNumber <= NIM_cnt) ? RegMap_Zen16.adu_start + (centChannelNumber * 2) :                                                                            
                                                                     674 + ((centChannelNumber - NIM_cnt) * 2);

                if (TcpRtuWrap.ReadRegisterBlock(ref rawVal_US, rawDispReg, 2) == false)
                {
                    return false;
                }

                rawVal = MyConvert.TwoU16s_to_S32(rawVal_US).ToString();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// A missing secondary returns true with rawValue unchanged. Otherwise its rawValue
        /// property is read from the device and formatted as text.
        /// </summary>
        public static bool ReadRawSecondaryValue(ref string rawValue, string channel)
        {
            try
            {
                SecondaryDataClass secondaryData = Solnonix.device.GetSecondaryData(channel);
                if (secondaryData == null)
                    return true;

                secondaryData.rawValue.ReadValue();
                rawValue = secondaryData.rawValue.value.ToString();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A leading digit parses the whole string as a number; otherwise only the first character
        /// goes through LetterToNumber. On 1.4.0 firmware numeric channels are shifted past the
        /// onboard inputs, so "2" with 3 onboard inputs gives 5; letter channels are not shifted.
        /// </summary>
        private static int GetPrimaryChannelNumber(string channel)
        {
            int chanNum = Char.IsNumber(channel[0]) ? int.Parse(channel) :
                                                     MyConvert.LetterToNumber(channel[0]);

            if (Solnonix.device.isNimbusFwAtLeast_1_4_0)
            {
                chanNum += Char.IsNumber(channel[0]) ? Solnonix.device.numberOfOnboardInputs : 0;
            }

            return chanNum;
        }

        /// <summary>
        /// An unknown channel returns false, and a channel that is not CONDUCTANCE returns true
        /// with the string untouched. The value is one signed register at 40007 - 36929 = 3078.
        /// </summary>
        public static bool ReadConductanceProcessData(ref string processedData_Ch1, string channel)
        {
            try
            {
                int imChannel = Solnonix.device.GetIMdataIndexUsingChanNum(channel);
                if (imChannel < 0)
                    return false;

                if (Solnonix.device.listIMdata[imChannel].imType == IMtype.CONDUCTANCE)
                {
                    UInt16[] processedData1Reg = null;
                    int modReg = 36929;
                    int i = 40007 - modReg;
                    if (TcpRtuWrap.ReadRegisterBlock(ref processedData1Reg, i, 1) == false)
                    {
                        return false;
                    }
                    processedData_Ch1 = MyConvert.U16_to_S16(processedData1Reg[0]).ToString();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// For COND_PH channels, reads the probe temperature float from 0x516 below channel 10 or
        /// 0x518 otherwise, formatted to one decimal. It then selects the module (channel minus the
        /// onboard count on 1.4.0 firmware) and reads the measured mV as a signed 32-bit value.
        /// Other types return true with both strings untouched; an unknown channel ends in the
        /// catch.
        /// </summary>
        public static bool ReadPHMeasureData(ref string measuredPhMv, ref string phProbeTemp, string channel)
        {
            try
            {
                int imChannel = Solnonix.device.GetIMdataIndexUsingChanNum(channel);
                if (Solnonix.device.listIMdata[imChannel].imType == IMtype.COND_PH)
                {
                    int chanNum = GetPrimaryChannelNumber(channel);

                    int modReg = 36929;
                    int mVchannelCommand = RegMap_Zen16.ph_measured_mV;
                    int probeTempReg = (chanNum < 10) ? 0x516 : 0x518;

                    // read probe temperature
                    UInt16[] probeTemperature = null;
                    if (TcpRtuWrap.ReadRegisterBlock(ref probeTemperature, probeTempReg, 2) == false)
                    {
                        return false;
                    }
                    phProbeTemp = MyConvert.TwoU16s_to_Float(probeTemperature).ToString("n1");

                    // write channel command (write different choice based on firmware version)
                    int channelCommand = Solnonix.device.isNimbusFwAtLeast_1_4_0 ? chanNum - Solnonix.device.numberOfOnboardInputs
                                                                               : chanNum;
                    if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command,
                                                       (UInt16)channelCommand) == false)
                    {
                        return false;
                    }

                    // read measured mV
                    UInt16[] measuredMv = null;
                    if(TcpRtuWrap.ReadRegisterBlock(ref measuredMv, mVchannelCommand, 2) == false)
                    {
                        return false;
                    }
                    measuredPhMv = MyConvert.TwoU16s_to_S32(measuredMv).ToString();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns true without reading for every type except IN_ISO and COND_TEMP_PROBE. For those
        /// it selects the module and reads the registers at 3144 and 3148 (40073 and 40077 minus
        /// 36929). It returns false when the low three bits of the first are neither 0 nor 1, when
        /// bit 0 of the second is set, or when a transfer fails.
        /// </summary>
        public static bool IsIMChannelDegF(int channelIndex)
        {
            IMDataClass imData = Solnonix.device.listIMdata[channelIndex];
            
            if ((imData.imType == IMtype.IN_ISO) ||
                imData.imType == IMtype.COND_TEMP_PROBE)
            {
                int modReg = 36929;
                int i = 40073 - modReg;
                int ii = 40077 - modReg;

                UInt16[] toRead1 = null;
                UInt16[] toRead2 = null;

                int imNumber = System.Convert.ToUInt16(imData.channelAsString);

                if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)imNumber) == false)
                {
                    return false;
                }
                    
                if (TcpRtuWrap.ReadRegisterBlock(ref toRead1, i, 1) == false)
                {
                    return false;
                }

                if (TcpRtuWrap.ReadRegisterBlock(ref toRead2, ii, 1) == false)
                {
                    return false;
                }

                UInt16 sensorType = (UInt16)(toRead1[0] & 0x0007);
                if (sensorType != 0 && sensorType != 1)
                {
                    return false;
                }

                if ((toRead2[0] & (1 << 0)) == 1)
                {
                    return false;
                }
            }
            
            return true;
        }
        /// <summary>
        /// Channel n reads the pair at 674 + 2n, so channel 1 reads 676-677.
        /// </summary>
        public static bool ReadRaw_PostLin_ValueForChan(ref string rawVal, int chanNum)
        {
            try
            {
                UInt16[] rawVal_US = new UInt16[1];
                //reading 1st block of chans    // 201 reads chan 1 etc...

                // not sure if data type 675 will hold for NIMs?
                // also only supporting 16 channels at a time

                int rawDispReg = 675 + (chanNum * 2) - 1;

                if (TcpRtuWrap.ReadRegisterBlock(ref rawVal_US, rawDispReg, 2) == false)
                {
                    return false;
                }

                rawVal = MyConvert.TwoU16s_to_S32(rawVal_US).ToString();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The isMerlinSentry post-lin value is one signed register at address 9.
        /// </summary>
        public static bool ReadRaw_PostLin_Value_MerlinSentry(ref string rawVal)
        {
            try
            {
                UInt16[] rawVal_US = new UInt16[1];

                int rawDispReg = 9;

                if (TcpRtuWrap.ReadRegisterBlock(ref rawVal_US, rawDispReg, 1) == false)
                {
                    return false;
                }

                rawVal = MyConvert.U16_to_S16(rawVal_US[0]).ToString();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A module output is selected by its channel number, and one unsigned register is read and
        /// divided by 1000 to three decimals, so 12345 shows as "12.345". Other outputs read a
        /// signed register, 0x1016 for channel A and 0x1017 for anything else. Any exception, such
        /// as a non-numeric module channel, returns false.
        /// </summary>
        public static bool ReadCurrentVal_AllAO(ref List<AODataClass> listAOData)
        {
            try
            {
                foreach (AODataClass aoData in listAOData)
                {
                    UInt16[] physicalUnits = null;
                    if (aoData.isModule == true)
                    {
                        UInt16 chan = System.Convert.ToUInt16(aoData.channel);
                        if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, chan) == false)
                        {
                            return false;
                        }
                        
                        if(TcpRtuWrap.ReadRegisterBlock(ref physicalUnits, 
                                                        RegMap_Zen16.outputModule_CurrentValue - RegMap_Zen16.moduleTarget_Offset,
                                                        1) == false)
                        {
                            return false;
                        }
                        
                        decimal val = (decimal)physicalUnits[0];
                        val /= 1000;
                        aoData.currentValue = val.ToString("0.000");
                    }
                    else
                    {
                        int secRelay = (aoData.channel == "A") ? 0x1016 : 0x1017;

                        if (TcpRtuWrap.ReadRegisterBlock(ref physicalUnits, secRelay, 1) == false)
                        {
                            return false;
                        }
                        short val = MyConvert.U16_to_S16(physicalUnits[0]);
                        aoData.currentValue = val.ToString();
                    }
                }              
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Bit i of the single state register turns setpoint i ON, so state 5 turns on entries 0
        /// and 2. Entries from index 16 on always read OFF.
        /// </summary>
        public static bool ReadCurrentVal_SPs(ref List<SPDataClass> listSPData)
        {
            UInt16[] spState = null;
            if (TcpRtuWrap.ReadRegisterBlock(ref spState, RegMap_Zen16.setpointStates, 1) == false)
            {
                return false;
            }

            for (int i = 0; i < listSPData.Count; i++)
            {
                listSPData[i].currentState = (Helper.IsBitSet(i, (UInt32)spState[0])) ?
                                             channelState.ON : channelState.OFF;
            }
            return true;
        }

       

        /// <summary>
        /// Reads the processed and raw values as signed 16-bit registers; stCurVal is not assigned
        /// here.
        /// </summary>
        public static bool ReadCurVals_MerlinSentry(ref string stCurVal, ref string stProcVal, ref string stRawVal_IM)
        {
            UInt16[] ku1Array = null;

            try
            {
                //read processed value
                if (TcpRtuWrap.ReadRegisterBlock(ref ku1Array, RegMap_MerlinSentry.processedValue, 1) == false)
                {
                    return false;
                }
                stProcVal = MyConvert.U16_to_S16(ku1Array[0]).ToString();

                //read raw value
                if (TcpRtuWrap.ReadRegisterBlock(ref ku1Array, RegMap_MerlinSentry.rawValue, 1) == false)
                {
                    return false;
                }
                stRawVal_IM = MyConvert.U16_to_S16(ku1Array[0]).ToString();


                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the raw character, display status and display value registers in one request
        /// spanning the lowest to the highest address. Addresses 100, 102 and 105 give a 6-register
        /// read, and a span above MAX_WRITE_REG_SIZE returns false without reading. activeSPs must
        /// already hold at least two elements.
        /// </summary>
        public static bool ReadDispValue_MerlinSentry(ref string stCurVal, ref bool[] hasDP, ref string[] arrstChars, ref bool[] activeSPs)
        {
            // read display value
            int dispMin = RegMap_MerlinSentry.rawChar;
            int dispMax = RegMap_MerlinSentry.rawChar;
            Helper.GetMinMax(new int[] { RegMap_MerlinSentry.rawChar,
                                           RegMap_MerlinSentry.displayStatus,
                                           RegMap_MerlinSentry.displayValue }, ref dispMin, ref dispMax);
            int dispRange = dispMax - dispMin + 1;
            if (dispRange > Device.MAX_WRITE_REG_SIZE)
            {
                return false;
            }
            UInt16[] ku1_disp = null;
            if (TcpRtuWrap.ReadRegisterBlock(ref ku1_disp, dispMin, dispRange) == false)
            {
                return false;
            }

            // Characters come from two raw registers with the high byte first on little-endian
            // hosts, and SevenSegMap decodes them into four strings and decimal-point flags.
            byte[] bytesDispCh = BitConverter.GetBytes(ku1_disp[RegMap_MerlinSentry.rawChar - dispMin]);
            byte[] bytesDispCh2 = BitConverter.GetBytes(ku1_disp[RegMap_MerlinSentry.rawChar - dispMin + 1]);
            byte[] dispChar = new byte[] { bytesDispCh[1], bytesDispCh[0], bytesDispCh2[1], bytesDispCh2[0] };
            hasDP = new bool[4];
            arrstChars = new string[4];

            for (int i = 0; i < 4; i++)
            {
                if (SevenSegMap.GetCharFromByte(dispChar[i], ref arrstChars[i], ref hasDP[i]) == false)
                {
                    return false;
                }
            }

            UInt16 displayStatus = ku1_disp[RegMap_MerlinSentry.displayStatus - dispMin];
            activeSPs[0] = Helper.IsBitSet(0, displayStatus);
            activeSPs[1] = Helper.IsBitSet(1, displayStatus);



            UInt16 workingDisp = ku1_disp[RegMap_MerlinSentry.displayValue - dispMin];
            stCurVal = MyConvert.U16_to_S16(workingDisp).ToString();

            return true;
        }

        /// <summary>
        /// The output value is returned as unsigned, not sign-converted.
        /// </summary>
        public static bool ReadAO_MerlinSentry(ref int outputVal)
        {
            UInt16[] currOutput = null;
            if (TcpRtuWrap.ReadRegisterBlock(ref currOutput, RegMap_MerlinSentry.outputValue, 1) == false)
            {
                return false;
            }
            outputVal = currOutput[0];

            return true;
        }

        /// <summary>
        /// Reads each module's value from its own station with a 500 ms gap between modules;
        /// stationID is left at the last module's ID.
        /// </summary>
        public static bool ReadRawDisp_P2P(ref List<IMDataClass> listIMdata)
        {
            UInt16[] writeVal = null;

            for (int i = 0; i < listIMdata.Count; i++)
            {
                if (i != 0)
                {
                    //P2P requires about a 500ms downtime between transmissions
                    Thread.Sleep(500);
                }

                TcpRtuWrap.stationID = (byte)listIMdata[i].stationID;
                if (TcpRtuWrap.ReadRegisterBlock(ref writeVal, RegMap_IM.activeModuleSU, 1) == false)
                {
                    return false;
                }

                short raw = MyConvert.U16_to_S16(writeVal[0]);
                listIMdata[i].currentValue = raw.ToString();
            }

            return true;
        }

        /// <summary>
        /// Reads the external cold-junction value from station 201 and writes it into four
        /// consecutive registers from cjc1 on every module's station, leaving stationID at the last
        /// one.
        /// </summary>
        public static bool ReadAndWriteColdJunction_P2P(List<IMDataClass> listIMData)
        {
            TcpRtuWrap.stationID = 201;
            UInt16[] cjcVal = null;
            if (TcpRtuWrap.ReadRegisterBlock(ref cjcVal, RegMap_IM.extCJC, 1) == false)
            {
                return false;
            }
            UInt16 cjc = cjcVal[0];

            for (int i = 0; i < listIMData.Count; i++)
            {
                TcpRtuWrap.stationID = (byte)listIMData[i].stationID;
                if (TcpRtuWrap.WriteRegisterBlock(RegMap_IM.cjc1, 4, new UInt16[] { cjc, cjc, cjc, cjc }) == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// An empty list returns false. Otherwise the single su1_Transmit register becomes the
        /// first entry's value as a signed number.
        /// </summary>
        public static bool ReadResultVal_Transmitters(ref List<IMDataClass> listIMdata)
        {
            if (listIMdata.Count < 1)
            {
                return false;
            }

            UInt16[] inputVal = null;
            if (TcpRtuWrap.ReadRegisterBlock(ref inputVal, RegMap_IM.su1_Transmit, 1) == false)
            {
                return false;
            }
            short raw = MyConvert.U16_to_S16(inputVal[0]);
            listIMdata[0].currentValue = raw.ToString();

            return true;
        }

        /// <summary>
        /// Converts the raw output count to output units with a line through two calibration
        /// points. mA mode applies to every transmitter except QUAD_IO_V, where it applies only to
        /// 4-20 mA. It reads counts at 0x0A-0x0B mapped to 4000 and 20000 (0 and 20000 on
        /// QUAD_IO_V); voltage reads from 0x16 and maps to 0 or -10000 up to 10000. Counts 1000 and
        /// 5000 give m = 4 and b = 0, so raw 3000 becomes 12000.
        /// </summary>
        public static bool ReadAO_Transmitters(ref int outputVal, AOMode outputMode)
        {
            UInt16[] outputValArray = null;
            if (TcpRtuWrap.ReadRegisterBlock(ref outputValArray, RegMap_IM.outputPost, 1) == false)
            {
                return false;
            }
            outputVal = MyConvert.U16_to_S16(outputValArray[0]);

            bool readOutput_mA = false;
            if (Solnonix.device.deviceType == DeviceType.QUAD_IO_V)
            {
                if (outputMode == AOMode.mA_4to20)
                {
                    readOutput_mA = true;
                }
            }
            else
            {
                readOutput_mA = true;
            }

            Int16 x0;
            Int16 x1;
            Int16 y0;
            Int16 y1;

            if (readOutput_mA)
            {
                if (TcpRtuWrap.ReadRegisterBlock(ref outputValArray, 0xa, 2) == false)
                {
                    return false;
                }
            
                x0 = MyConvert.U16_to_S16(outputValArray[0]);
                x1 = MyConvert.U16_to_S16(outputValArray[1]);
                y0 = (Solnonix.device.deviceType == DeviceType.QUAD_IO_V) ? (Int16)0 : (Int16)4000;
                y1 = 20000;
            }
            else
            {
                if (TcpRtuWrap.ReadRegisterBlock(ref outputValArray, 0x16, 4) == false)
                {
                    return false;
                }

                x0 = MyConvert.U16_to_S16(outputValArray[0]);
                x1 = MyConvert.U16_to_S16(outputValArray[1]);
                y0 = (outputMode == AOMode.V_0to10) ? (Int16)0 : (Int16)(-10000);
                y1 = 10000;
            }

            decimal m = (decimal)(y1 - y0) / (decimal)(x1 - x0);
            int b = (int)Math.Ceiling((decimal)y1 - (decimal)x1 * m);

            decimal curVal = (decimal)outputVal;
            curVal *= m;
            curVal += b;

            outputVal = (int)curVal;

            return true;
        }

        /// <summary>
        /// notPowered is the bInd_StatFlag_NotPowered bit of the status register.
        /// </summary>
        public static bool ReadStatusFlagsForLoopPower(ref bool notPowered)
        {
            UInt16[] statusFlags = null;
            if (TcpRtuWrap.ReadRegisterBlock(ref statusFlags, RegMap_IM.statusFlag, 1) == false)
            {
                return false;
            }
            notPowered = Helper.IsBitSet(RegMap_IM.bInd_StatFlag_NotPowered, (UInt32)statusFlags[0]);
            return true;
        }

        public static void SetStationID(int pDevID,
                                        string comPort,
                                        string serialNumber)
        {
            int j = 0;
            bool connected = false;

            // setting station commands as defined in tech manual
            string command = "XZPA ";
            string response = "@XZPA ";
            response += serialNumber;
            command += serialNumber;
            response += ",";
            command += ",";

            int val = pDevID;
            // pDevID is formatted as uppercase hex with at least two digits, so 26 becomes "1A".
            string id = String.Format("{0:X2}", val);

            response += id;
            command += id;
            response += ":";
            command += ":";

            // checksum is a byte, so the sum wraps at 256 in the default unchecked context.
            byte checksum = 0;
            foreach (var item in command)
            {
                checksum += Convert.ToByte(item);
            }
            string checksum2 = String.Format("{0:X2}", checksum);
            response += checksum2;

            byte endByte = 13;
            string endByte2 = String.Format("{0:X2}", endByte);
            response += "\r";

            SerialPort mySerialPort = new SerialPort();

            // trying bauds
            while (j < TcpRtuWrap.arrBauds.Length && !connected)
            {
                try
                {
                    mySerialPort.PortName = comPort;
                    mySerialPort.Parity = TcpRtuWrap.parity;
                    mySerialPort.StopBits = TcpRtuWrap.stopBits;
                    mySerialPort.ReadTimeout = mySerialPort.WriteTimeout = TcpRtuWrap.timeout;
                    mySerialPort.BaudRate = TcpRtuWrap.arrBauds[j];

                    if (mySerialPort.IsOpen == false)
                    {
                        mySerialPort.Open();
                    }

                    if (mySerialPort.IsOpen == true)
                    {
                        mySerialPort.DiscardInBuffer();
                        mySerialPort.DiscardOutBuffer();

                        mySerialPort.Write(response);

                        byte incomingByte = 0;
                        byte[] readArray = new byte[200];
                        int counter = 0;

                        // Reads byte by byte until CR. A timeout, a reply over 200 bytes, or a
                        // reply without a comma all throw into the catch, and the loop moves on to
                        // the next baud.
                        while (incomingByte != 13)
                        {
                            incomingByte = (byte)mySerialPort.ReadByte();
                            readArray[counter] = incomingByte;
                            counter++;
                        }

                        byte[] readArray2 = new byte[counter];
                        for (int i = 0; i < counter; i++)
                        {
                            readArray2[i] = readArray[i];
                        }
                        string responseBack = Encoding.ASCII.GetString(readArray2);
                        string[] stringSplit = responseBack.Split(',');
                        string firmwareVersionAsString = stringSplit[1];

                        MyMessageBox.Show("Station ID has been successfully set to " + pDevID, MyMessageBox.Icons.TICK, false);
                        connected = true;
                    }

                    if (mySerialPort.IsOpen == true)
                    {
                        mySerialPort.Close();
                    }
                }
                catch (Exception)
                {
                    connected = false;
                }
                finally
                {
                    // The finally block closes the port and advances the baud index whether the
                    // attempt succeeded or threw; the loop then stops once connected is true.
                    if (mySerialPort.IsOpen == true)
                    {
                        mySerialPort.Close();
                    }
                    j++;
                }
            }

            if (!connected)
            {
                MyMessageBox.Show(new string[] { "Error setting station ID", "Check your COM port and serial number are correct" },
                        MyMessageBox.Icons.CROSS, MyMessageBox.Buttons.OK, false);
            }
        }

        public static void ReadStationID(string comPort,
                                        string serialNumber)
        {
            int j = 0;
            bool connected = false;

            // setting station commands as defined in tech manual
            string command = "XZPA ";
            string response = "@XZPA ";
            response += serialNumber;
            command += serialNumber;
            response += ":";
            command += ":";

            byte checksum = 0;
            foreach (var item in command)
            {
                byte address = Convert.ToByte(item);
                checksum += address;
            }
            string checksum2 = String.Format("{0:X2}", checksum);
            response += checksum2;

            byte endByte = 13;
            string endByte2 = String.Format("{0:X2}", endByte);
            response += "\r";

            SerialPort mySerialPort = new SerialPort();

            // trying bauds
            while (j < TcpRtuWrap.arrBauds.Length && !connected)
            {
                try
                {
                    mySerialPort.PortName = comPort;
                    mySerialPort.Parity = TcpRtuWrap.parity;
                    mySerialPort.StopBits = TcpRtuWrap.stopBits;
                    mySerialPort.ReadTimeout = mySerialPort.WriteTimeout = TcpRtuWrap.timeout;
                    mySerialPort.BaudRate = TcpRtuWrap.arrBauds[j];

                    if (mySerialPort.IsOpen == false)
                    {
                        mySerialPort.Open();
                    }

                    if (mySerialPort.IsOpen == true)
                    {
                        mySerialPort.DiscardInBuffer();
                        mySerialPort.DiscardOutBuffer();

                        mySerialPort.Write(response);

                        byte incomingByte = 0;
                        byte[] readArray = new byte[200];
                        int counter = 0;

                        while (incomingByte != 13)
                        {
                            incomingByte = (byte)mySerialPort.ReadByte();
                            readArray[counter] = incomingByte;
                            counter++;
                        }

                        byte[] readArray2 = new byte[counter];
                        for (int i = 0; i < counter; i++)
                        {
                            readArray2[i] = readArray[i];
                        }
                        string responseBack = Encoding.ASCII.GetString(readArray2);
                        string[] stringSplit = responseBack.Split(',');
                        string firmwareVersionAsString = stringSplit[1];
                        int val = MyConvert.Base_to_Decimal(firmwareVersionAsString, 16);

                        MyMessageBox.Show("Current station ID: " + val, false);
                        connected = true;
                    }

                    if (mySerialPort.IsOpen == true)
                    {
                        mySerialPort.Close();
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    if (mySerialPort.IsOpen == true)
                    {
                        mySerialPort.Close();
                    }
                    j++;
                }
            }

            if (!connected)
            {
                MyMessageBox.Show(new string[] { "Error getting current station ID", "Check your COM port and serial number are correct" },
                        MyMessageBox.Icons.CROSS, MyMessageBox.Buttons.OK, false);
            }
        }

        // tests the firmware revision registers for the devices on the toolbox
        #region TestDevices

        public static bool TestForAllToolBoxDevices(ref DeviceType deviceType)
        {
            // Probes stations 1, 201 (0xC9), 200 (0xC8) and 255 (0xFF) in order, leaving
            // TcpRtuWrap.stationID at the last one tried. Each station must pass CheckBaud.
            // Station 1 is identified by the general-station registers and the others by the P2P
            // revision register. The first station yielding a listed toolbox type ends the search
            // with true.
            byte[] generalStations = new byte[] { 0x01, 0xc9, 0xC8, 0xff };
            bool foundGeneralStation = false;
            int j = 0;
            while (j < generalStations.Length)
            {
                TcpRtuWrap.stationID = generalStations[j];

                // first attempt to read baud register
                // to ensure device can handle the register read length
                // see page 116 of technical manual
                if (RTUfunctions.CheckBaud(TcpRtuWrap.baud, 0, false, false) == false)
                {
                    j++;
                    continue;
                }

                if (TcpRtuWrap.stationID == 0x01)
                {
                    if (TestForNonP2PToolBoxDevices(ref deviceType) == false)
                    {
                        j++;
                        continue;
                    }
                }
                else if (TestForP2P(ref deviceType) == false)
                {
                    j++;
                    continue;
                }

                if (deviceType == DeviceType.DUAL_SP ||
                    deviceType == DeviceType.XT0x ||
                    deviceType == DeviceType.XNIM_OPTO ||
                    deviceType == DeviceType.XNU_PROT ||
                    deviceType == DeviceType.XNU_XBEE ||
                    deviceType == DeviceType.MERLIN_SENTRY ||
                    deviceType == DeviceType.NONWIRELESS_io ||
                    deviceType == DeviceType.QUAD_IO_V ||
                    deviceType == DeviceType.QUAD_IO_M ||
                    deviceType == DeviceType.QUAD_IO_R)
                {
                    foundGeneralStation = true;
                    break;
                }
                else
                {
                    j++;
                }
            }
            return foundGeneralStation;
        }


        /// <summary>
        /// Re-detects the connected device and compares it with the expected type. Types for which
        /// ProductInfo.IsZen is true use the product description; XNU_PROT, XNU_XBEE and XNIM_OPTO
        /// select their main station and read the revision. Other types use the general-station
        /// registers, and a failed detection returns false.
        /// </summary>
        public static bool CheckDeviceIsSameType(DeviceType deviceType)
        {
            DeviceType devType = 0;
            if (Define.ProductInfo.ProductInfo.IsZen(deviceType))
            {
                // if not P2p, Zen16, or zigbee, then don't need register map
                // for writing at this stage
                StampProductInfo sProdInfo = new StampProductInfo();
                if (TestForWorkBenchDevices(ref sProdInfo) == false)
                {
                    return false;
                }
                devType = sProdInfo.deviceType;
            }
            else
            {
                if (deviceType == DeviceType.XNU_PROT 
                 || deviceType == DeviceType.XNU_XBEE
                 || deviceType == DeviceType.XNIM_OPTO )
                {
                    TcpRtuWrap.stationID = Device.GetP2P_Main_StationID(deviceType);

                    if (TestForP2P(ref devType) == false)
                    {
                        return false;
                    }
                }
                else if (TestForNonP2PToolBoxDevices(ref devType) == false)
                {
                    return false;
                }
            }
            return devType == deviceType;  // compare detected to what the device type
        }

        /// <summary>
        /// Identifies the device from the 8-register firmware description by substring. Checks run
        /// in order and stop at the first match, so "Nimbus3" and "Zen IoT G3" are caught before
        /// the looser "Nimbus" test. A found type is refined from the 15-register hardware
        /// description through ParseProductInfo unless that text is empty or "Undefined". A parse
        /// that leaves NOT_SET falls back to the firmware-derived type.
        /// </summary>
        public static bool TestForWorkBenchDevices(ref StampProductInfo productInfo)
        {
            productInfo.Unset();
            // try each board to make sure they have a product description
            string firmwareDeviceDescription = "";
            string productDescription = "";
            int firmwareDeviceDescription_start = RegMap_Zen16.firmwareDeviceDescription_start;
            int productDescription_start        = RegMap_Zen16.hardwareDeviceDescription_start;
            int strLength = 8;

            if (TcpRtuWrap.ReadTextRegisters(firmwareDeviceDescription_start, strLength, 
                ref firmwareDeviceDescription) == false)
            {
                return false;
            }

            Logging.LogToFile("firmwareDeviceDescription: " + firmwareDeviceDescription);           
            
            // determine deviceType
            if (firmwareDeviceDescription.Contains( "A16" ) || firmwareDeviceDescription.Contains( "Zen16" ))
            {
                productInfo.deviceType = DeviceType.Zen16;
                productInfo.powerSupply = PowerSupplyType.Standard;
            }
            else if (firmwareDeviceDescription.Contains( "Zen Mini" ))
            {
                productInfo.deviceType = DeviceType.Zen_Mini;
            }
            else if (firmwareDeviceDescription.Contains( "Nimbus3" )||  // Zen b1 fw string
                     firmwareDeviceDescription.Contains( "Zen IoT G3" ))
            {
                productInfo.deviceType = DeviceType.Nimbus3;
                productInfo.powerSupply = PowerSupplyType.Wide;
                productInfo.listPortTypes.Add(PortType.INTEGRATED);
            }
            else if (firmwareDeviceDescription.Contains( "Nimbus" ))
            {
                productInfo.deviceType = DeviceType.Nimbus;
                productInfo.powerSupply = PowerSupplyType.Extended;
                productInfo.listPortTypes.Add(PortType.Zigbee);
            }
            else if (firmwareDeviceDescription.Contains( "IoT Brid" ))
            {
                productInfo.deviceType = DeviceType.Nimbus_IoT_Bridge;
                productInfo.powerSupply = PowerSupplyType.Extended;
                productInfo.listPortTypes.Add(PortType.Zigbee);
            }
            else if (firmwareDeviceDescription.Contains("Zen RTU G3"))
            {
                productInfo.deviceType = DeviceType.Zen_RTU_G3;
                productInfo.powerSupply = PowerSupplyType.Extended;
                productInfo.listPortTypes.Add(PortType.INTEGRATED);
            }
            else if (firmwareDeviceDescription.Contains( "WQSM" ))
            {
                productInfo.deviceType = DeviceType.WQ_Sampler;
                productInfo.powerSupply = PowerSupplyType.Extended;
                productInfo.listPortTypes.Add(PortType.INTEGRATED);
            }
            else if (firmwareDeviceDescription.Contains("G3 RIO"))
            {
                productInfo.deviceType = DeviceType.G3_Enclosed_RIO;
                productInfo.powerSupply = PowerSupplyType.Extended;
                productInfo.listPortTypes.Add(PortType.INTEGRATED);
            }

            // A deviceType of 0 is treated as no match: the description is logged and false
            // returned.
            if (productInfo.deviceType != 0)
            {
                DeviceType firmwareDevType = productInfo.deviceType;

                // read register area for hardware description string
                if (TcpRtuWrap.ReadTextRegisters(productDescription_start, 15, ref productDescription) == false)
                {
                    return false;
                }

                if ((productDescription == "")
                    || (productDescription == "Undefined"))
                {
                    // just end and return true without updating product info
                }
                else
                {
                    if (Solnonix.productInfo.ParseProductInfo(productDescription,
                                                            ref productInfo) == false)
                    {
                        return false;
                    }
                    productInfo.isStamped = true;

                    // a little safeguard in case we get some garbage
                    if (productInfo.deviceType == DeviceType.NOT_SET)
                        productInfo.deviceType = firmwareDevType;
                }
                return true;
            }
            else
            {
                Logging.LogToFile("Inside TestForWorkBenchDevices, firmwareDeviceDescription did not contain match string, firmwareDeviceDescription: " + firmwareDeviceDescription);
                return false;
            }
        }

        /// <summary>
        /// The low four bits of register 2 give the P2P family: 7 is XNIM_OPTO, 8 is XNU_PROT and 9
        /// is XNU_XBEE, so 0x37 gives 7. Any other value returns false and leaves deviceType
        /// unchanged.
        /// </summary>
        static bool TestForP2P(ref DeviceType deviceType)
        {
            UInt16[] possibleP2P = null;
            
            if (TcpRtuWrap.ReadRegisterBlock(ref possibleP2P, 2, 1) == false)
            {
                return false;
            }

            int rev = possibleP2P[0] & 15;
            if (rev == 7)
            {
                // return xNIM-opto type, and will test further for XL4, VNA, or nimbus firmwares later
                deviceType = DeviceType.XNIM_OPTO;
            }
            else if (rev == 8)
            {
                deviceType = DeviceType.XNU_PROT;
            }
            else if (rev == 9)
            {
                deviceType = DeviceType.XNU_XBEE;
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Register 65 holds the general-station code; codes 2, 3, 4, 11 and 15 map straight to a
        /// type. Code 1 needs register 66: a failed read or 0 means NONWIRELESS_io and 1 means
        /// MERLIN_SENTRY. Any other value returns false, as unknown codes do.
        /// </summary>
        private static bool TestForNonP2PToolBoxDevices(ref DeviceType deviceType)
        {
            UInt16[] possibleGeneralStation = null;

            // if this first test returns a valid value, then the device
            // has a general station, and can be tested for an actual
            // device type
            if (TcpRtuWrap.ReadRegisterBlock(ref possibleGeneralStation, 65, 1) == false)
            {
                return false;
            }

            switch (possibleGeneralStation[0])
            {
                case 1:
                    if (TcpRtuWrap.ReadRegisterBlock(ref possibleGeneralStation, 66, 1) == false 
                        || possibleGeneralStation[0] == 0)
                    {
                        // x16 for xxNIMs
                        deviceType = DeviceType.NONWIRELESS_io;
                        return true;
                    }
                    else if (possibleGeneralStation[0] == 1)
                    {
                        deviceType = DeviceType.MERLIN_SENTRY;
                        return true;
                    }
                    break;
                case 2:
                    deviceType = DeviceType.QUAD_IO_V;
                    return true;
                case 3:
                    deviceType = DeviceType.QUAD_IO_R;
                    return true;
                case 4:
                    deviceType = DeviceType.QUAD_IO_M;
                    return true;
                case 11:
                    deviceType = DeviceType.DUAL_SP;
                    return true;
                case 15:
                    deviceType = DeviceType.XT0x;
                    return true;
            }
            return false;
        }
        #endregion  // TestDevices



        // see IAQ_Tech_Manual section 4.2 for how to manipulate existing scan buffers
        public static bool RestoreLogPointers()
        {
            // read rw regions for log buffer pointers
            UInt16[] val = null;
            // Reads the source registers, checking only that the read succeeds. It then writes
            // addresses 17, 19, ... 47 for the first sixteen sources and 369, 371, 373 and 375 for
            // the last four.
            if (TcpRtuWrap.ReadRegisterBlock(ref val, RegMap_Zen16.logSources, 32) == false)
            {
                return false;
            }

            // write original addresses to configure log buffer pointers back to their original
            UInt16[] writeVal = new UInt16[20];

            // first sixteen samples consequtive 2
            int j = 17;
            for (int i = 0; i < 16; i++)
            {
                writeVal[i] = (UInt16)j;
                j += 2;
            }

            // last four samples
            writeVal[16] = 369;
            writeVal[17] = 371;
            writeVal[18] = 373;
            writeVal[19] = 375;


            if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.logSources, 32, writeVal) == false)
            {
                return false;
            }

            return true;
        }

        ///ZEN16 REGISTER ACCESS START

        public static DataTable PopulateRegisterTable(int IM, ref bool anyErrors)
        {
            // Selects module IM, reads five calibration blocks and lists them as rows of register,
            // value, name, description and type. Row numbers are the read address plus 36929:
            // 0xC40 (3136) shows as 40065, 0xC00 as 40001, 0xC07 as 40008, 0xCFF as 40256 and
            // 0xC80 as 40129. A failed transfer returns null; a failed row shows "999" and sets
            // anyErrors.
            anyErrors = false; // will be handled in function

            try
            {
                // calibration data
                if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)IM) == false)
                {
                    return null;
                }

                int eightBit_startReg = 0xc40;
                UInt16[] eightBitArray = new UInt16[14];        // transmitter only has 15
                int ushortOth_startReg = 0xc00;
                UInt16[] ushortOthArray = new UInt16[2];
                int ushortMore_startReg = 0xc07;
                UInt16[] ushortMoreArray = new UInt16[29];     // calibration base block registers
                int linTable_startReg = 0xcff;
                UInt16[] linTableArray = new UInt16[64];
                int fl32_startReg = 0xc80;
                UInt16[] fl32Array = new UInt16[58];


                if (TcpRtuWrap.ReadRegisterBlock(ref eightBitArray, eightBit_startReg, 14) == false)
                    return null;
                if (TcpRtuWrap.ReadRegisterBlock(ref ushortOthArray, ushortOth_startReg, 2) == false)
                    return null;
                if (TcpRtuWrap.ReadRegisterBlock(ref ushortMoreArray, ushortMore_startReg, 29) == false)
                    return null;
                if (TcpRtuWrap.ReadRegisterBlock(ref linTableArray, linTable_startReg, 64) == false)
                    return null;
                if (TcpRtuWrap.ReadRegisterBlock(ref fl32Array, fl32_startReg, 58) == false)
                    return null;

                DataTable output = new DataTable();
                output.Columns.Add("Register", typeof(string));
                output.Columns.Add("Value", typeof(string));
                output.Columns.Add("Name", typeof(string));
                output.Columns.Add("Desc", typeof(string));
                output.Columns.Add("Data Type", typeof(string));

                
                int eightBitRegStart = 40065;
                for (int i = 0; i < 14; i++)
                {
                    try
                    {
                        // Eight-bit values are shown unsigned as read, with name, description and
                        // type taken from RegisterDescriptionList at the same index.
                        output.Rows.Add(new object[] { eightBitRegStart.ToString(), 
                                                   eightBitArray[i].ToString(), 
                                                   RegisterDescriptionList.eightBitDescList[i, 0], 
                                                   RegisterDescriptionList.eightBitDescList[i, 1],
                                                   RegisterDescriptionList.eightBitDescList[i, 2]});
                        eightBitRegStart++;
                    }
                    catch
                    {
                        anyErrors = true;
                        output.Rows.Add(new object[] { eightBitRegStart.ToString(),
                                                   "999", 
                                                   RegisterDescriptionList.eightBitDescList[i, 0], 
                                                   RegisterDescriptionList.eightBitDescList[i, 1],
                                                   RegisterDescriptionList.eightBitDescList[i, 2]});
                        eightBitRegStart++;
                    }
                }

                UInt16 ushortTemp_OTH;
                int ushortOTH;
                // Of the two words at 40001, the first is shown unsigned and the second signed, so
                // 65535 becomes (65536 - 65535) x -1 = -1.
                int ushortOthRegStart = 40001;
                for (int i = 0; i < 2; i++)
                {
                    try
                    {
                        if (i == 0)
                        {
                            output.Rows.Add(new object[] { ushortOthRegStart.ToString(),
                                                       ushortOthArray[i].ToString(), 
                                                       RegisterDescriptionList.ushortOthDescList[i, 0], 
                                                       RegisterDescriptionList.ushortOthDescList[i, 1],
                                                       RegisterDescriptionList.ushortOthDescList[i, 2]});
                        }
                        else if (i == 1)
                        {
                            ushortTemp_OTH = ushortOthArray[i];
                            ushortOTH = ushortTemp_OTH < 32768 ? ushortTemp_OTH :
                                        (65536 - ushortTemp_OTH) * -1;
                            output.Rows.Add(new object[] { ushortOthRegStart.ToString(),
                                                       ushortOTH.ToString(), 
                                                       RegisterDescriptionList.ushortOthDescList[i, 0], 
                                                       RegisterDescriptionList.ushortOthDescList[i, 1],
                                                       RegisterDescriptionList.ushortOthDescList[i, 2]});
                        }
                        ushortOthRegStart++;
                    }
                    catch (Exception)
                    {
                        anyErrors = true;
                        output.Rows.Add(new object[] { ushortOthRegStart.ToString(),
                                                   "999", 
                                                   RegisterDescriptionList.ushortOthDescList[i, 0], 
                                                   RegisterDescriptionList.ushortOthDescList[i, 1],
                                                   RegisterDescriptionList.ushortOthDescList[i, 2]});
                        ushortOthRegStart++;
                    }
                }
                
                UInt16 ushortTemp_MORE;
                int ushortMORE;
                // In the 29-word block only index 8 (register 40016) is shown unsigned; the rest
                // are converted to signed.
                int ushortMoreRegStart = 40008;
                for (int i = 0; i < 29; i++)
                {
                    try
                    {
                        if (i == 8)
                        {
                            output.Rows.Add(new object[] { ushortMoreRegStart.ToString(),
                                                       ushortMoreArray[i].ToString(), 
                                                       RegisterDescriptionList.ushortMoreDescList[i, 0], 
                                                       RegisterDescriptionList.ushortMoreDescList[i, 1],
                                                       RegisterDescriptionList.ushortMoreDescList[i, 2]});
                        }
                        else
                        {
                            ushortTemp_MORE = ushortMoreArray[i];
                            ushortMORE = ushortTemp_MORE < 32768 ? ushortTemp_MORE :
                                        (65536 - ushortTemp_MORE) * -1;
                            output.Rows.Add(new object[] { ushortMoreRegStart.ToString(),
                                                       ushortMORE.ToString(), 
                                                       RegisterDescriptionList.ushortMoreDescList[i, 0], 
                                                       RegisterDescriptionList.ushortMoreDescList[i, 1],
                                                       RegisterDescriptionList.ushortMoreDescList[i, 2]});
                        }
                        ushortMoreRegStart++;
                    }
                    catch (Exception)
                    {
                        anyErrors = true;
                        output.Rows.Add(new object[] { ushortMoreRegStart.ToString(),
                                                   "999", 
                                                   RegisterDescriptionList.ushortMoreDescList[i, 0], 
                                                   RegisterDescriptionList.ushortMoreDescList[i, 1],
                                                   RegisterDescriptionList.ushortMoreDescList[i, 2]});
                        ushortMoreRegStart++;
                    }
                }

                // The 64-entry lin table at 40256-40319 is shown signed, converted the same way.
                int linTableRegStart = 40256;
                for (int i = 0; i < 64; i++)
                {
                    try
                    {
                        UInt16 ushortTemp_LIN = linTableArray[i];
                        int ushortLIN;
                        if (ushortTemp_LIN > 32767)
                        {
                            ushortLIN = 65536 - ushortTemp_LIN;
                            ushortLIN *= -1;
                        }
                        else
                        {
                            ushortLIN = ushortTemp_LIN;
                        }

                        output.Rows.Add(new object[] { linTableRegStart.ToString(),
                                                   ushortLIN.ToString(), 
                                                   RegisterDescriptionList.linTableDescList[i, 0], 
                                                   RegisterDescriptionList.linTableDescList[i, 1],
                                                   RegisterDescriptionList.linTableDescList[i, 2]});
                        linTableRegStart++;
                    }
                    catch (Exception)
                    {
                        anyErrors = true;
                        output.Rows.Add(new object[] { linTableRegStart.ToString(),
                                                   "999", 
                                                   RegisterDescriptionList.linTableDescList[i, 0], 
                                                   RegisterDescriptionList.linTableDescList[i, 1],
                                                   RegisterDescriptionList.linTableDescList[i, 2]});
                        linTableRegStart++;
                    }
                }

                // 58 of calibration
                int fl32RegStart = 40129;
                // Floats take two registers with the low word first, and "R" formatting keeps
                // enough digits to round-trip. The 58 words give 29 floats, at 40129, 40131 and so
                // on.
                for (int i = 0; i < 58; i += 2)
                {
                    try
                    {
                        // combine two byte arrays
                        UInt16 lowUS = fl32Array[i];
                        UInt16 highUS = fl32Array[i + 1];

                        byte[] lowB = BitConverter.GetBytes(lowUS);
                        byte[] highB = BitConverter.GetBytes(highUS);

                        byte[] fullByte = new byte[4];
                        fullByte[0] = lowB[0];
                        fullByte[1] = lowB[1];
                        fullByte[2] = highB[0];
                        fullByte[3] = highB[1];

                        // convert to float
                        float FLOAT = BitConverter.ToSingle(fullByte, 0);
                        string outputVal = FLOAT.ToString("R");

                        output.Rows.Add(new object[] { fl32RegStart.ToString(),
                                                   outputVal, 
                                                   RegisterDescriptionList.fl32DescList[i / 2, 0], 
                                                   RegisterDescriptionList.fl32DescList[i / 2, 1],
                                                   RegisterDescriptionList.fl32DescList[i / 2, 2]});

                        fl32RegStart += 2;
                    }
                    catch (Exception)
                    {
                        anyErrors = true;
                        output.Rows.Add(new object[] { fl32RegStart.ToString(),
                                                   "999", 
                                                   RegisterDescriptionList.fl32DescList[i / 2, 0], 
                                                   RegisterDescriptionList.fl32DescList[i / 2, 1],
                                                   RegisterDescriptionList.fl32DescList[i / 2, 2]});

                        fl32RegStart += 2;
                    }
                }

                return output;
            }
            catch (Exception)
            {
                anyErrors = true;
                return null;
            }
        }

        /// <summary>
        /// Selects module IM and writes one register. With saveFlash, it then selects module 0 and
        /// writes 1 to modules_SaveFlash, stopping at the first failed step.
        /// </summary>
        public static bool WriteSingleValToIM(int IM, int regLessOne, UInt16 val, bool saveFlash)
        {
            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)IM) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteRegisterBlock(regLessOne, 1, new UInt16[] { val }) == false)
            {
                return false;
            }
            else
            {
                if (saveFlash)
                {
                    if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)0) == false)
                    {
                        return false;
                    }
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.modules_SaveFlash, 1, 
                        new UInt16[] { 1 }) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Two-register variant: lsw then msw at the same address pair, with the same optional save
        /// sequence.
        /// </summary>
        public static bool WriteSingleValToIM(int IM, int regLessOne, UInt16 lsw, UInt16 msw, bool saveFlash)
        {
            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)IM) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteRegisterBlock(regLessOne, 2, new UInt16[] { lsw, msw }) == false)
            {
                return false;
            }
            else
            {
                if (saveFlash)
                {
                    if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)0) == false)
                    {
                        return false;
                    }
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.modules_SaveFlash, 1, 
                        new UInt16[] { 1 }) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /*
         * The IAQ-Pro does not have serial numbers for its modules.
         * 
         */
        public static string ReadSerialNumberForSelectedIM(int IM)
        {
            // Returns "" when selecting the module or reading fails. Otherwise the serial is lsw +
            // (msw << 16) as text, so words 1 and 2 give 131073.
            string retStr = "";

            int serialReg = RegMap_Zen16.serialNumber_LSW;

            UInt16[] readVals = new UInt16[2]; // lsw, msw
            try
            {
                if ((TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)IM)) == false)
                {
                    return "";
                }

                if (TcpRtuWrap.ReadRegisterBlock(ref readVals, serialReg, 2) == false)
                {
                    return "";
                }
            }
            catch (Exception)
            {
                return "";
            }

            // low / high shorts to 32bit
            UInt16 usLSW = 0;
            UInt16 usMSW = 0;

            int intSerial = -1;

            try
            {
                usLSW = readVals[0];
                usMSW = readVals[1];

                intSerial = (int)usLSW + ((int)usMSW << 16);
                retStr = intSerial.ToString();
            }
            catch (Exception)
            {
            }

            return retStr;
        }


        /// <summary>
        /// Splits the serial into low and high words in host byte order and writes them after
        /// selecting the module. saveFlash is fixed true, so module 0 is then selected and a flash
        /// save requested.
        /// </summary>
        public static bool WriteSerialNumberForSelectedIM(int IM, int serial)
        {
            bool saveFlash = true;

            UInt32 serial32bit = (UInt32)serial;
            byte[] stringBytes = BitConverter.GetBytes(serial32bit);
            UInt16 lsw = BitConverter.ToUInt16(stringBytes, 0);
            UInt16 msw = BitConverter.ToUInt16(stringBytes, 2);

            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)IM) == false)
            {
                return false;
            }
            else if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.serialNumber_LSW, 2,
                new UInt16[] { lsw, msw }) == false)
            {
                return false;
            }
            else
            {
                if (saveFlash)
                {
                    if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)0) == false)
                    {
                        return false;
                    }
                    if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.modules_SaveFlash, 1, 
                        new UInt16[] { 1 }) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Selects module IM and reads the four words at cal_refMv, the 58 float words at 0xC80 and
        /// the serial pair; a failed transfer returns null. Rows hold register and value only:
        /// 40015-40018 without the second (40016), and 29 floats from 40129 without i = 16 (40145).
        /// </summary>
        public static DataTable ReadCalibrationRegisters(int IM, ref UInt32 IMserial)
        {
            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)IM) == false)
            {
                return null;
            }
            else
            {
                int calReadReg = RegMap_Zen16.cal_refMv;
                UInt16[] calReadArray = new UInt16[4];  //refMV, NONE, tempMv, resistance

                int fl32_startReg = 0xc80;
                UInt16[] fl32Array = new UInt16[58];

                int serialReg = RegMap_Zen16.serialNumber_LSW;
                UInt16[] serialVal = new UInt16[2];

                if (TcpRtuWrap.ReadRegisterBlock(ref calReadArray, calReadReg, 4) == false)
                    return null;
                if (TcpRtuWrap.ReadRegisterBlock(ref fl32Array, fl32_startReg, 58) == false)
                    return null;
                if (TcpRtuWrap.ReadRegisterBlock(ref serialVal, serialReg, 2) == false)
                    return null;

                DataTable output = new DataTable();
                output.Columns.Add("Register", typeof(string));
                output.Columns.Add("Value", typeof(string));

                int registerStart = 40015;
                for (int i = 0; i < 4; i++)
                {
                    UInt16 calTemp = calReadArray[i];
                    int cal = calTemp < 32768 ? calTemp :
                                (65536 - calTemp) * -1;

                    if (i != 1)     // don't write this rw, make it ro
                    {
                        output.Rows.Add(new object[] { registerStart.ToString(),
                                                       cal.ToString() });
                    }

                    registerStart++;
                }

                registerStart = 40129;
                for (int i = 0; i < 58; i += 2)
                {
                    // combine two byte arrays
                    UInt16 lowUS = fl32Array[i];
                    UInt16 highUS = fl32Array[i + 1];

                    byte[] lowB = BitConverter.GetBytes(lowUS);
                    byte[] highB = BitConverter.GetBytes(highUS);

                    byte[] fullByte = new byte[4];
                    fullByte[0] = lowB[0];
                    fullByte[1] = lowB[1];
                    fullByte[2] = highB[0];
                    fullByte[3] = highB[1];

                    // convert to float
                    float FLOAT = BitConverter.ToSingle(fullByte, 0);
                    string outputVal = FLOAT.ToString("R");

                    if (i != 16)    // don't write this rw, make it ro
                    {
                        output.Rows.Add(new object[] { registerStart.ToString(),
                                                       outputVal});
                    }

                    registerStart += 2;
                }

                try
                {
                    IMserial = serialVal[0] + ((UInt32)serialVal[1] << 16);
                }
                catch (Exception)
                {

                }

                return output;
            }
        }


        /// <summary>
        /// Same selection and word combination as ReadSerialNumberForSelectedIM, returning the
        /// serial as UInt32 with a bool result.
        /// </summary>
        public static bool ReadSerialNumberForIM(int IM, ref UInt32 serial)
        {
            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)IM) == false)
            {
                return false;
            }
            else
            {
                int serialReg = RegMap_Zen16.serialNumber_LSW;
                UInt16[] serialVal = new UInt16[2];

                if (TcpRtuWrap.ReadRegisterBlock(ref serialVal, serialReg, 2) == false)
                    return false;

                try
                {
                    serial = serialVal[0] + ((UInt32)serialVal[1] << 16);
                }
                catch (Exception)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Expects one data row with columns named by register number. Columns 1-3 are written as
        /// single signed registers and columns 4-31 as floats, low word first, each to the column
        /// name minus 36929, so "40015" goes to 3086. Column 0 is not written, and a flash save
        /// follows with the module still selected.
        /// </summary>
        public static bool WriteCalibToIM(int IM, DataTable tbl)
        {
            if (TcpRtuWrap.WriteSingleRegister(RegMap_Zen16.modules_command, (UInt16)IM) == false)
            {
                return false;
            }
            else
            {
                for (int i = 1; i < 4; i++)
                {
                    Int32 temp = Convert.ToInt32(tbl.Rows[0][i].ToString());
                    // Negative values become their 16-bit two's complement, so -5 gives 65531.
                    UInt16 toWrite = temp < 0 ? (UInt16)(65536 - (temp * -1)) : (UInt16)temp;

                    int regToWrite = Convert.ToInt32(tbl.Columns[i].ColumnName) - 36928 - 1;

                    if (TcpRtuWrap.WriteRegisterBlock(regToWrite, 1, new UInt16[] { toWrite }) == false)
                    {
                        return false;
                    }
                }

                for (int i = 4; i < 32; i++)
                {
                    float data = Convert.ToSingle(tbl.Rows[0][i].ToString());
                    byte[] dataBytes = BitConverter.GetBytes(data);

                    UInt16 low = BitConverter.ToUInt16(dataBytes, 0);
                    UInt16 high = BitConverter.ToUInt16(dataBytes, 2);

                    int regToWrite = Convert.ToInt32(tbl.Columns[i].ColumnName) - 36928 - 1;

                    if (TcpRtuWrap.WriteRegisterBlock(regToWrite, 2, new UInt16[] { low, high }) == false)
                    {
                        return false;
                    }
                }

                // flash
                if (TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.modules_SaveFlash, 1,
                    new UInt16[] { 1 }) == false)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// One register of seconds becomes the TimeSpan, so 3661 gives 01:01:01.
        /// </summary>
        public static bool ReadTimespanSinceMidnight(ref TimeSpan ts)
        {            
            UInt16[] tod = new UInt16[1];
            if (TcpRtuWrap.ReadRegisterBlock(ref tod, RegMap_Zen16.secondsSinceMidnight, 1) == false)
            {
                return false;
            }
            int secSinceMid = tod[0];
            ts = new TimeSpan(0, 0, secSinceMid);
            return true;
        }

        /// <summary>
        /// Always returns a 16-element array. For each of imValLen registers, the
        /// imValLen_bInd_Active bit of the low byte marks the module active.
        /// </summary>
        public static bool ReadActiveIMs(ref bool[] arrActive)
        {
            arrActive = new bool[16];

            UInt16[] valBlock = null;
            if (TcpRtuWrap.ReadRegisterBlock(ref valBlock, RegMap_Gen.imValStart, RegMap_Gen.imValLen) == false)
            {
                return false;
            }

            for (int i = 0; i < RegMap_Gen.imValLen; i++)
            {
                byte front = (byte)valBlock[i];

                BitArray b = new BitArray(new byte[] { front });
                arrActive[i] = b[RegMap_Gen.imValLen_bInd_Active];
            }

            return true;
        }

       
        /// <summary>
        /// The sample count takes the last logSpace register as the high word and the one before it
        /// as the low word, so 0x0001 and 0x86A0 give 100000. Exceptions return false.
        /// </summary>
        public static bool GetLoggingCapacity(ref int samples)
        {
            try
            {
                UInt16[] ordRegs = null;
                if (TcpRtuWrap.ReadRegisterBlock(ref ordRegs, RegMap_Zen16.logSpace, RegMap_Zen16.logSpaceLen) == false)
                {
                    return false;
                }

                samples = (ordRegs[(int)RegMap_Zen16.logSpaceLen - 1] << 16) | ordRegs[(int)RegMap_Zen16.logSpaceLen - 2];
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Copies the current pressure reading into the pressure zero offset
        /// </summary>
        public static void SetPressureZeroOffset()
        {
            // Copies the two registers at 0x31C (G3) or 0x2A8 into 0x322. The read result is not
            // checked, and the write happens whenever the array is non-null; all exceptions are
            // swallowed.
            try
            {
                UInt16[] temp = new UInt16[2];
                int readStart = Solnonix.device.isG3 ? 0x31c : 0x2a8;
                int writeStart = 0x322;
                TcpRtuWrap.ReadRegisterBlock(ref temp, readStart, 2);
                if (temp != null)
                {
                    TcpRtuWrap.WriteRegisterBlock(writeStart, 2, temp);
                }
            }
            catch (Exception)
            {
            }
        }
        
       

        ///ZEN16 REGISTER ACCESS END
    }
}
