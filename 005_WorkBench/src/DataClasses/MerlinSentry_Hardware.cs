

/*
 * Holds one hardware configuration as five public fields, with no logic, defaults or validation.
 */
namespace WorkBench.DataClasses
{
    public class MerlinSentry_Hardware
    {
        #region Class Variables
        public PowSuppType powSuppType;
        public AOMode aoType;
        public int relays;
        public SPTypes spType;
        public DisplayType displayType;
        #endregion
    }
}
