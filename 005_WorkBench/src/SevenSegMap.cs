/*
 * Decodes a raw seven-segment display byte into a character name by exact lookup. Bit 7 is read as
 * the decimal point and cleared, and the remaining bits are matched against disp_7sPattern, whose
 * index selects the text in disp_7segChars.
 */
using Define.Utilities;

namespace WorkBench
{
    public static class SevenSegMap
    {


/*
             1
             ----
            |    |
         32 |    |  2
            |  64|    4
            | 16 |
             ---- o  128
           
             8
 */

        private static byte[] disp_7sPattern = new byte[] { 
            63,//0 non mapped
            6,
            91,
            79,
            102,
            109,
            125,
            7,//unmapped
            127,
            111,
            119,//A 10
            124,//B
            57,
            94,
            121,
            113,//F 15
            64,//16 neg
            0,//17 blank
            56,//18 L
            84,//19 n
            92,//20 o
            80,//21 r
            28,//22 u
            62,//23 v
            70//24 neg1
            }; 

        /// <summary>
        /// Parallel to disp_7sPattern: entry i names the pattern at index i, so both arrays must
        /// keep the same length and order.
        /// </summary>
        private static string[] disp_7segChars = new string[] { 
            "0",//non mapped
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",//unmapped
            "8",
            "9",
            "A",//10
            "B",
            "C",
            "D",
            "E",
            "F",//15
            "Neg",//16 
            "Blank",//17 
            "L",//18 
            "N",//19 
            "O",//20 
            "R",//21 
            "U",//22 
            "V",//23
            "Neg1"//24
            }; 

        public static bool GetCharFromByte(byte val, ref string stVal, ref bool hasDP)
        {
            // hasDP is written before the lookup, so it is set even when the call returns false.
            hasDP = Define.Utilities.Helper.IsBitSet((int)BitNumbers.b7, val);

            // Masking off bit 7 lets a digit with and without its point decode to the same
            // character.
            byte workingByte = (byte)(val & ~(0x80));

            int mapIndex = -1;
            // A linear search where the first match wins, so a duplicated pattern would always
            // resolve to the lower index.
            for (int i = 0; i < disp_7sPattern.Length; i++)
            {
                if (workingByte == disp_7sPattern[i])
                {
                    mapIndex = i;
                    break;
                }
            }

            // No match leaves stVal unchanged.
            if (mapIndex == -1)
                return false;

            stVal = disp_7segChars[mapIndex];
            return true;
        }



        private const int S7A = (0x0001);
        private const int S7B = (0x0002);
        private const int S7C = (0x0004);
        private const int S7D = (0x0008);
        private const int S7E = (0x0010);
        private const int S7F = (0x0020);
        private const int S7G = (0x0040);
        private const int S7H = (0x0080);
    }
}
