namespace WorkBench
{
    public enum RegType
    {
        NULL = 0,
        U8 = 1,
        S8 = 2,
        U16 = 3,
        S16 = 4,
        U32 = 5,
        S32 = 6,
        ASCII = 7,
        F32 = 8,
        U24 = 9,
        S24 = 10,
        STRING = 11,

        // data log source register types: Zen Maxi logs float values, the others 32 bit integers
        HF_RW = F32,
        AUX_1_BYTE_RW = S32
    }
}
