/*
 * Byte-sized station IDs: OUTPUT 200, INPUT 201, REPEATER 255.
 */
namespace WorkBench.DataClasses
{
    public enum P2P_Main_StationIDs : byte
    {
        INPUT = 201,
        OUTPUT = 200,
        REPEATER = 255
    }
}
