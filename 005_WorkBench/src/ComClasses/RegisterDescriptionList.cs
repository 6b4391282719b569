/*
 * Holds three-column tables of name, description and data type, one row per register. Apart from
 * the two-entry list, the tables are built once when the type is first used. Build gives every row
 * a generic "R<n>"/"Register <n>" text and then overwrites the rows listed in its known table.
 * BuildLinTable numbers the linearisation points from 1.
 */
namespace WorkBench.ComClasses
{
    /// <summary>
    /// Name, description and data type of the input module registers that
    /// Config_ReadWrites.PopulateRegisterTable lists, one row per register (per float for fl32DescList).
    /// Descriptions are given where the program uses the register; the others carry their number only.
    /// </summary>
    static class RegisterDescriptionList
    {
        // 40001..40002
        public static readonly string[,] ushortOthDescList =
        {
            { "PRODUCT_ID", "Module product ID", "U16" },
            { "FIRMWARE", "Module firmware version", "U16" },
        };

        // 40008..40036
        public static readonly string[,] ushortMoreDescList = Build(40008, 29, "U16", new string[,]
        {
            { "40011", "OUT_MAX", "Output limit, maximum" },
            { "40012", "OUT_MIN", "Output limit, minimum" },
            { "40014", "SENSOR_ERR", "Sensor error value" },
            { "40015", "CAL_REF_MV", "Calibration reference mV" },
            { "40017", "CAL_TEMP_MV", "Calibration temperature mV" },
            { "40018", "CAL_RESISTANCE", "Calibration resistance" },
            { "40019", "AUX1_L", "Aux 1, output zero input (low word)" },
            { "40020", "AUX1_H", "Aux 1, output zero input (high word)" },
            { "40023", "AUX3_L", "Aux 3, output full input (low word)" },
            { "40024", "AUX3_H", "Aux 3, output full input (high word)" },
            { "40025", "AUX_OFFSET", "Aux register offset" },
            { "40027", "OFFSET_TRIM", "Offset trim" },
            { "40028", "SCALING_AUX", "Scaling type and decimal places" },
            { "40029", "MEASURED_MV", "Measured mV" },
        });

        // 40065..40078
        public static readonly string[,] eightBitDescList = Build(40065, 14, "U8", new string[,]
        {
            { "40066", "MODULE_TYPE", "Module type (5 isolated, 6 non-isolated, 0x40 output)" },
            { "40073", "SU1", "Sensor type" },
            { "40074", "RANGE", "Sensor range" },
            { "40075", "SAVE_FLASH", "Save to flash" },
            { "40076", "FILTER_TIME", "Filter time" },
            { "40077", "SU3", "Analog setup: bit 0 temperature scale, bits 1-2 sampling rate" },
            { "40078", "NORM_TEMP", "Normalise to temperature" },
        });

        // 40256..40319
        public static readonly string[,] linTableDescList = BuildLinTable(64);

        // 40129..40185, two registers each
        public static readonly string[,] fl32DescList = Build(40129, 29, "F32", new string[,]
        {
            { "40129", "CJC_GAIN", "Cold junction gain" },
            { "40131", "AUX_COND", "Conductance aux" },
            { "40133", "TEMP_COEFF", "Temperature coefficient" },
            { "40137", "CELL_CONST", "Cell constant" },
        }, 2);

        /// <summary>
        /// Row i stands for register firstReg + i * regsPerRow. For example, in fl32DescList row 2
        /// is 40129 + 2 * 2 = 40133, which the known table names TEMP_COEFF. Known entries that
        /// fall off this grid match no row and are ignored. If the same register is listed twice,
        /// the later entry wins.
        /// </summary>
        static string[,] Build(int firstReg, int count, string type, string[,] known, int regsPerRow = 1)
        {
            string[,] list = new string[count, 3];
            for (int i = 0; i < count; i++)
            {
                // For example, ushortMoreDescList has 29 rows from 40008, so it covers 40008 to
                // 40036. fl32DescList has 29 rows of two registers each, so its last row starts at
                // 40129 + 56 = 40185.
                string reg = (firstReg + i * regsPerRow).ToString();
                list[i, 0] = "R" + reg;
                list[i, 1] = "Register " + reg;
                list[i, 2] = type;
                for (int k = 0; k < known.GetLength(0); k++)
                {
                    // The match is a string comparison, so a known register must be written in the
                    // same plain decimal form. For example, "40011" matches row 3 of
                    // ushortMoreDescList.
                    if (known[k, 0] == reg)
                    {
                        list[i, 0] = known[k, 1];
                        list[i, 1] = known[k, 2];
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The names carry no register number, only a 1-based point index: row 0 becomes LIN_1 and
        /// row 63 becomes LIN_64. Every row is typed S16.
        /// </summary>
        static string[,] BuildLinTable(int count)
        {
            string[,] list = new string[count, 3];
            for (int i = 0; i < count; i++)
            {
                list[i, 0] = "LIN_" + (i + 1).ToString();
                list[i, 1] = "Linearisation table point " + (i + 1).ToString();
                list[i, 2] = "S16";
            }
            return list;
        }
    }
}
