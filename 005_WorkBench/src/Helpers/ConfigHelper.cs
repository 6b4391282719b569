/*
 * Static helpers that turn assembly and device data into display text and back: the executing
 * assembly's version as a short label, channel-type enum values as English names, a DayOfWeek as a
 * number from 0 to 6, and a data-source register number as a channel type plus label.
 * GetChannelFromDataSourceReg and GetDataSourceRegFromChannelInfo are paired lookups over the same
 * register table, so a register decoded by the first can usually be encoded again by the second,
 * and both tables must be edited together. The class holds no state, so calls can come in any
 * order.
 */
using System;
using System.Reflection;

using WorkBench.DataClasses;
using WinFormsApp = System.Windows.Forms.Application;

namespace WorkBench.Helpers
{
    class ConfigHelper
    {
        #region "WB Version"
        public static string GetDisplayableWbVersion()
        {
            // GetExecutingAssembly returns the assembly that contains this class, which is not
            // necessarily the entry application.
            Version wbVersion = Assembly.GetExecutingAssembly().GetName().Version;
            return "V " + wbVersion.Major.ToString() + "." + wbVersion.Minor.ToString() + "." + wbVersion.Build.ToString();
        }
        #endregion


        #region Get Channel Info

        /// <summary>
        /// Maps a channel type to its display name; any value without a case, such as NULL or
        /// SYSTEM, yields an empty string rather than an error, so callers can show the result
        /// directly.
        /// </summary>
        public static string GetChannelTypeText(CHANNEL_TYPE chType)
        {
            switch (chType)
            {
                case CHANNEL_TYPE.INPUT:
                    return "Input";

                case CHANNEL_TYPE.OUTPUT:
                    return "Output";

                case CHANNEL_TYPE.DIGITAL_INPUT:
                    return "Digital Input";

                case CHANNEL_TYPE.TOTALIZER:
                    return "Totaliser";

                case CHANNEL_TYPE.SETPOINT:
                    return "Setpoint";

                case CHANNEL_TYPE.AUX:
                    return "Auxiliary";

                case CHANNEL_TYPE.SECONDARY:
                    return "Secondary";

                default:
                    return "";
            }
        }

        #endregion


        /// <summary>
        /// Converts a DayOfWeek to 0 for Sunday through 6 for Saturday, the same numbering the enum
        /// itself uses.
        /// </summary>
        public static UInt16 getDayOfWeek(DayOfWeek day)
        {
            switch (day)
            {
                case DayOfWeek.Sunday:
                    return 0;

                case DayOfWeek.Monday:
                    return 1;

                case DayOfWeek.Tuesday:
                    return 2;

                case DayOfWeek.Wednesday:
                    return 3;

                case DayOfWeek.Thursday:
                    return 4;

                case DayOfWeek.Friday:
                    return 5;

                case DayOfWeek.Saturday:
                    return 6;

                // Reached only by a DayOfWeek cast from an integer outside 0 to 6.
                default:
                    throw new ApplicationException("Invalid day of week. Unable to convert to ushort.");
            }
        }



        /// <summary>
        /// Decodes a data-source register into a channel type and label in two independent passes:
        /// the switch picks the label and the range tests pick the type. Each channel block uses
        /// odd registers two apart, so label n sits at base + 2n; for inputs the base is 643, so
        /// input 3 is 649. An even or unlisted register inside a block keeps the block's type but
        /// gets its own number as label, e.g. 646 gives INPUT "646" and 300 gives TOTALIZER "300".
        /// </summary>
        public static ChannelProperties GetChannelFromDataSourceReg(int sourceReg)
        {
            string channel = "";
            // NULL survives only for register 0, because the last range test gives every other
            // unmatched value SYSTEM.
            CHANNEL_TYPE chanType = CHANNEL_TYPE.NULL;

            // Letters and numbers repeat across blocks, so the label alone is ambiguous: "1" may
            // be an input, setpoint, totaliser, aux or secondary channel, and only the type from
            // the range tests tells them apart.
            switch (sourceReg)
            {
                // Register 0 keeps the empty label here and the NULL type below.
                case 0:
                    channel = "";
                    break;

                // 151 and 542 are named system registers; they fall outside every range below and
                // so get SYSTEM.
                case 151:
                    channel = "RTC";
                    break;

                case 542:
                    channel = "Supply";
                    break;

                // 765, 767 and 769 are lettered inputs A to C; the range test below counts them as
                // INPUT together with the numbered inputs 645 to 675.
                case 765:
                    channel = "A";
                    break;

                case 767:
                    channel = "B";
                    break;

                case 769:
                    channel = "C";
                    break;

                // Numbered inputs 1 to 16 occupy 645 to 675 in steps of two.
                case 645:
                    channel = "1";
                    break;

                case 647:
                    channel = "2";
                    break;

                case 649:
                    channel = "3";
                    break;

                case 651:
                    channel = "4";
                    break;

                case 653:
                    channel = "5";
                    break;

                case 655:
                    channel = "6";
                    break;

                case 657:
                    channel = "7";
                    break;

                case 659:
                    channel = "8";
                    break;

                case 661:
                    channel = "9";
                    break;

                case 663:
                    channel = "10";
                    break;

                case 665:
                    channel = "11";
                    break;

                case 667:
                    channel = "12";
                    break;

                case 669:
                    channel = "13";
                    break;

                case 671:
                    channel = "14";
                    break;

                case 673:
                    channel = "15";
                    break;

                case 675:
                    channel = "16";
                    break;

                // Digital inputs get letter labels A to D at 525 to 531, though the reverse lookup
                // also accepts 1 to 4 for them.
                case 525:
                    channel = "A";
                    break;

                case 527:
                    channel = "B";
                    break;

                case 529:
                    channel = "C";
                    break;

                case 531:
                    channel = "D";
                    break;

                // Setpoints 1 to 16 sit at 257 to 287.
                case 257:
                    channel = "1";
                    break;

                case 259:
                    channel = "2";
                    break;

                case 261:
                    channel = "3";
                    break;

                case 263:
                    channel = "4";
                    break;

                case 265:
                    channel = "5";
                    break;

                case 267:
                    channel = "6";
                    break;

                case 269:
                    channel = "7";
                    break;

                case 271:
                    channel = "8";
                    break;

                case 273:
                    channel = "9";
                    break;

                case 275:
                    channel = "10";
                    break;

                case 277:
                    channel = "11";
                    break;

                case 279:
                    channel = "12";
                    break;

                case 281:
                    channel = "13";
                    break;

                case 283:
                    channel = "14";
                    break;

                case 285:
                    channel = "15";
                    break;

                case 287:
                    channel = "16";
                    break;

                // Totalisers 1 to 10 sit at 289 to 307; 288 belongs to neither the setpoint nor
                // the totaliser range and therefore decodes as SYSTEM "288".
                case 289:
                    channel = "1";
                    break;

                case 291:
                    channel = "2";
                    break;

                case 293:
                    channel = "3";
                    break;

                case 295:
                    channel = "4";
                    break;

                case 297:
                    channel = "5";
                    break;

                case 299:
                    channel = "6";
                    break;

                case 301:
                    channel = "7";
                    break;

                case 303:
                    channel = "8";
                    break;

                case 305:
                    channel = "9";
                    break;

                case 307:
                    channel = "10";
                    break;

                // Auxiliary channels 1 to 16 sit at 315 to 345.
                case 315:
                    channel = "1";
                    break;

                case 317:
                    channel = "2";
                    break;

                case 319:
                    channel = "3";
                    break;

                case 321:
                    channel = "4";
                    break;

                case 323:
                    channel = "5";
                    break;

                case 325:
                    channel = "6";
                    break;

                case 327:
                    channel = "7";
                    break;

                case 329:
                    channel = "8";
                    break;

                case 331:
                    channel = "9";
                    break;

                case 333:
                    channel = "10";
                    break;

                case 335:
                    channel = "11";
                    break;

                case 337:
                    channel = "12";
                    break;

                case 339:
                    channel = "13";
                    break;

                case 341:
                    channel = "14";
                    break;

                case 343:
                    channel = "15";
                    break;

                case 345:
                    channel = "16";
                    break;

                // Secondary channels 1 to 14 sit at 737 to 763.
                case 737:
                    channel = "1";
                    break;

                case 739:
                    channel = "2";
                    break;

                case 741:
                    channel = "3";
                    break;

                case 743:
                    channel = "4";
                    break;

                case 745:
                    channel = "5";
                    break;

                case 747:
                    channel = "6";
                    break;

                case 749:
                    channel = "7";
                    break;

                case 751:
                    channel = "8";
                    break;

                case 753:
                    channel = "9";
                    break;

                case 755:
                    channel = "10";
                    break;

                case 757:
                    channel = "11";
                    break;

                case 759:
                    channel = "12";
                    break;

                case 761:
                    channel = "13";
                    break;

                case 763:
                    channel = "14";
                    break;

                // Any other register, including a negative one, is labelled with its own decimal
                // value, which lets the SYSTEM branch of the reverse lookup parse it back.
                default:
                    channel = sourceReg.ToString();
                    break;
            }

            // The type is chosen by range alone, tested in this order with strict bounds: inputs
            // 645 to 675 and 765 to 769, digital 525 to 531, setpoints 257 to 287, totalisers 289
            // to 307, aux 315 to 345, secondary 737 to 763, then SYSTEM for any other non-zero
            // value. Moving a bound changes the type of every register between the old and new
            // bound, including those with a named label.
            if ((sourceReg > 644 && sourceReg < 676) ||
                (sourceReg >= 765 && sourceReg <= 769))
                chanType = CHANNEL_TYPE.INPUT;

            else if (sourceReg > 524 && sourceReg < 532)
                chanType = CHANNEL_TYPE.DIGITAL_INPUT;

            else if (sourceReg > 256 && sourceReg < 288)
                chanType = CHANNEL_TYPE.SETPOINT;

            else if (sourceReg > 288 && sourceReg < 308)
                chanType = CHANNEL_TYPE.TOTALIZER;

            else if (sourceReg > 314 && sourceReg < 346)
                chanType = CHANNEL_TYPE.AUX;

            else if (sourceReg > 736 && sourceReg < 764)
                chanType = CHANNEL_TYPE.SECONDARY;

            else if (sourceReg != 0)
                chanType = CHANNEL_TYPE.SYSTEM;


            // ChannelProperties receives the type first and the label second; the reverse lookup
            // needs both halves to find the register again.
            return new ChannelProperties(chanType, channel);
        }

        /// <summary>
        /// Encodes a channel label and type back into a register number, the reverse of
        /// GetChannelFromDataSourceReg, writing the result through the ref parameter. A label or
        /// type with no match leaves sourceReg at 0 instead of failing, and malformed numeric
        /// labels throw from the parsing calls.
        /// </summary>
        public static bool GetDataSourceRegFromChannelInfo(string channel, CHANNEL_TYPE chanType, ref UInt16 sourceReg)
        {
            // Cleared first so that an unmatched label, or a type with no branch such as OUTPUT or
            // NULL, yields 0 rather than whatever the caller passed in.
            sourceReg = 0;

            // Input labels are matched as exact strings, so "03" or " 3" finds no case and leaves
            // 0.
            if (chanType == CHANNEL_TYPE.INPUT)
            {
                switch (channel)
                {
                    case "A":
                        sourceReg = 765;
                        break;

                    case "B":
                        sourceReg = 767;
                        break;

                    case "C":
                        sourceReg = 769;
                        break;

                    case "1":
                        sourceReg = 645;
                        break;

                    case "2":
                        sourceReg = 647;
                        break;

                    case "3":
                        sourceReg = 649;
                        break;

                    case "4":
                        sourceReg = 651;
                        break;

                    case "5":
                        sourceReg = 653;
                        break;

                    case "6":
                        sourceReg = 655;
                        break;

                    case "7":
                        sourceReg = 657;
                        break;

                    case "8":
                        sourceReg = 659;
                        break;

                    case "9":
                        sourceReg = 661;
                        break;

                    // Input "10" maps to 663, which is 643 + 2 × 10; the same offset rule holds
                    // for every input from 1 to 16.
                    case "10":
                        sourceReg = 663;
                        break;

                    case "11":
                        sourceReg = 665;
                        break;

                    case "12":
                        sourceReg = 667;
                        break;

                    case "13":
                        sourceReg = 669;
                        break;

                    case "14":
                        sourceReg = 671;
                        break;

                    case "15":
                        sourceReg = 673;
                        break;

                    case "16":
                        sourceReg = 675;
                        break;
                }
            }
            else if (chanType == CHANNEL_TYPE.DIGITAL_INPUT)
            {
                // Digital inputs accept either a letter or a digit, so "B" and "2" both give 527;
                // the forward lookup always produces the letter form.
                switch (channel)
                {
                    case "A":
                    case "1":
                        sourceReg = 525;
                        break;

                    case "B":
                    case "2":
                        sourceReg = 527;
                        break;

                    case "C":
                    case "3":
                        sourceReg = 529;
                        break;

                    case "D":
                    case "4":
                        sourceReg = 531;
                        break;
                }
            }
            else if (chanType == CHANNEL_TYPE.TOTALIZER)
            {
                // Convert.ToInt32 throws FormatException for non-numeric text such as "A" and
                // returns 0 for a null string, which matches no case; a number outside 1 to 10
                // also leaves 0. For example "4" gives 287 + 2 × 4 = 295.
                switch (Convert.ToInt32(channel))
                {
                    case 1:
                        sourceReg = 289;
                        break;

                    case 2:
                        sourceReg = 291;
                        break;

                    case 3:
                        sourceReg = 293;
                        break;

                    case 4:
                        sourceReg = 295;
                        break;

                    case 5:
                        sourceReg = 297;
                        break;

                    case 6:
                        sourceReg = 299;
                        break;

                    case 7:
                        sourceReg = 301;
                        break;

                    case 8:
                        sourceReg = 303;
                        break;

                    case 9:
                        sourceReg = 305;
                        break;

                    case 10:
                        sourceReg = 307;
                        break;
                }
            }
            else if (chanType == CHANNEL_TYPE.AUX)
            {
                // Same parsing rules as totalisers; 1 to 16 map to 313 + 2n, so "16" gives 345.
                switch (Convert.ToInt32(channel))
                {
                    case 1:
                        sourceReg = 315;
                        break;

                    case 2:
                        sourceReg = 317;
                        break;

                    case 3:
                        sourceReg = 319;
                        break;

                    case 4:
                        sourceReg = 321;
                        break;

                    case 5:
                        sourceReg = 323;
                        break;

                    case 6:
                        sourceReg = 325;
                        break;

                    case 7:
                        sourceReg = 327;
                        break;

                    case 8:
                        sourceReg = 329;
                        break;

                    case 9:
                        sourceReg = 331;
                        break;

                    case 10:
                        sourceReg = 333;
                        break;

                    case 11:
                        sourceReg = 335;
                        break;

                    case 12:
                        sourceReg = 337;
                        break;

                    case 13:
                        sourceReg = 339;
                        break;

                    case 14:
                        sourceReg = 341;
                        break;

                    case 15:
                        sourceReg = 343;
                        break;

                    case 16:
                        sourceReg = 345;
                        break;
                }
            }
            else if ( chanType == CHANNEL_TYPE.SECONDARY)
            {
                // Only 1 to 14 exist here, at 735 + 2n, so "15" or "16" leave 0.
                switch (Convert.ToInt32(channel))
                {
                    case 1:
                        sourceReg = 737;
                        break;

                    case 2:
                        sourceReg = 739;
                        break;

                    case 3:
                        sourceReg = 741;
                        break;

                    case 4:
                        sourceReg = 743;
                        break;

                    case 5:
                        sourceReg = 745;
                        break;

                    case 6:
                        sourceReg = 747;
                        break;

                    case 7:
                        sourceReg = 749;
                        break;

                    case 8:
                        sourceReg = 751;
                        break;

                    case 9:
                        sourceReg = 753;
                        break;

                    case 10:
                        sourceReg = 755;
                        break;

                    case 11:
                        sourceReg = 757;
                        break;

                    case 12:
                        sourceReg = 759;
                        break;

                    case 13:
                        sourceReg = 761;
                        break;

                    case 14:
                        sourceReg = 763;
                        break;
                }
            }
            else if (chanType == CHANNEL_TYPE.SETPOINT)
            {
                // Setpoints 1 to 16 map to 255 + 2n, so "1" gives 257 and "16" gives 287.
                switch (Convert.ToInt32(channel))
                {
                    case 1:
                        sourceReg = 257;
                        break;

                    case 2:
                        sourceReg = 259;
                        break;

                    case 3:
                        sourceReg = 261;
                        break;

                    case 4:
                        sourceReg = 263;
                        break;

                    case 5:
                        sourceReg = 265;
                        break;

                    case 6:
                        sourceReg = 267;
                        break;

                    case 7:
                        sourceReg = 269;
                        break;

                    case 8:
                        sourceReg = 271;
                        break;

                    case 9:
                        sourceReg = 273;
                        break;

                    case 10:
                        sourceReg = 275;
                        break;

                    case 11:
                        sourceReg = 277;
                        break;

                    case 12:
                        sourceReg = 279;
                        break;

                    case 13:
                        sourceReg = 281;
                        break;

                    case 14:
                        sourceReg = 283;
                        break;

                    case 15:
                        sourceReg = 285;
                        break;

                    case 16:
                        sourceReg = 287;
                        break;
                }
            }
            else if (chanType == CHANNEL_TYPE.SYSTEM)
            {
                // System labels are either a named register or the decimal text the forward lookup
                // produced for an unnamed one.
                switch(channel)
                {
                    case "RTC":
                        sourceReg = 151;
                        break;

                    case "Supply":
                        sourceReg = 542;
                        break;

                    default:
                        // UInt16.Parse throws for null, non-numeric text or values outside 0 to
                        // 65535, so a label from a negative register such as "-5" raises
                        // OverflowException here.
                        sourceReg = UInt16.Parse(channel);
                        break;
                }
            }

            // The result is true whenever this line is reached, matched or not; a miss shows only
            // as sourceReg 0.
            return true;
        }
    }
}
