namespace WorkBench.DataClasses
{
    using Define;
    using Define.ModbusMaster;

    public class UserMemoryDataClass
    {
        /// <summary>
        /// Holds the start register for the data we will read and write to flash.
        /// </summary>
        public int userMemoryStartRegister;

        /// <summary>
        /// This array holds 64 elements from the flash depending on the channel (Row number).
        /// </summary>
        public ushort[] arrayUserMemory;

        /// <summary>
        /// The channel number.
        /// </summary>
        public int channel;

        public bool hasBeenRead = false;

        #region Constructors

        private UserMemoryDataClass() { }

        public UserMemoryDataClass(int channel)
        {
            this.channel = channel;
            this.userMemoryStartRegister = 0x1400 + (channel * 64);
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="cloneSource"></param>
        public UserMemoryDataClass(UserMemoryDataClass cloneSource)
            : this(cloneSource.channel)
        {
            this.channel = cloneSource.channel;

            this.hasBeenRead = cloneSource.hasBeenRead;
            this.userMemoryStartRegister = cloneSource.userMemoryStartRegister;
            this.arrayUserMemory = cloneSource.arrayUserMemory == null ? null : (ushort[])cloneSource.arrayUserMemory.Clone();
        }

        #endregion Constructors

        /// <summary>
        /// Gets a data block (64 registers) that we can use for a data log.
        /// </summary>
        /// <returns> Bool on whether flash can be read or not. This does NOT mean the data we got from flash makes any sense. We could have just read all 0's or something.</returns>
        public bool ReadUserMemory()
        {
            if (!TcpRtuWrap.ReadRegisterBlock(ref this.arrayUserMemory, this.userMemoryStartRegister, 64))
            {
                return false;
            }

            this.hasBeenRead = true;

            return true;
        }
    }
}
