/*
 * Describes one register by address, name, type, description and value. The copy constructor
 * copies each field from another instance.
 */
namespace WorkBench.DataClasses
{
    public class RegInfo
    {
        public int regAddress;
        public string name = "";
        public RegType regType = RegType.NULL;
        public string description = "";
        /// <summary>
        /// The value stays null until assigned, and the copy constructor carries a null value
        /// across unchanged.
        /// </summary>
        public string value = null;

        public RegInfo() { }
        public RegInfo(RegInfo regInfo)
        {
            name = regInfo.name;
            regType = regInfo.regType;
            regAddress = regInfo.regAddress;
            description = regInfo.description;
            value = regInfo.value;
        }

    }
}
