using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Nim3DeviceUtilities
{
    public class DefineMbsBootloader
    {
        #region Constants ============================================
        private const ushort BL_REG_VERSION = 32001;    //- 4 byte version number, stored big-endian


        private const ushort BL_REG_CAPABILITIES = 32002;   //R  Features bitmask, Unique to product - TBD
        private const ushort BL_REG_PAGE_SIZE = 32003;      //R  Programmable flash page size in bytes
        private const ushort BL_REG_PAGE_COUNT = 32004;     //R  Number of programmable flash pages
        private const ushort BL_REG_FIRST_PAGE = 32005;     //R  First programmable flash page


        private const ushort BL_REG_INFO_1 = 32006;     //R  Info page
        private const ushort BL_REG_INFO_2 = 32007;     //R  Info page
        private const ushort BL_REG_INFO_3 = 32008;     //R  Info page
        private const ushort BL_REG_INFO_4 = 32009;     //R  Info page
        private const ushort BL_REG_INFO_5 = 32010;     //R  Info page
        private const ushort BL_REG_INFO_6 = 32011;     //R  Info page
        private const ushort BL_REG_INFO_7 = 32012;     //R  Info page
        private const ushort BL_REG_INFO_8 = 32013;     //R  Info page


        private const ushort BL_REG_STATUS = 32014;         //R  Bootloader mode flags
        private const ushort BL_STATUS_BL_MODE = (ushort)0x001;    //R-W Currently in bootloader mode bit, can startup in non-bootloader mode
                                                                   //     This bit toggles once a command has been entered, bit only becomes read-only
                                                                   //     once a command is entered
        private const ushort BL_STATUS_APP_DETECTED = (ushort)0X002;    //RO App MCU has firmware responding to Modbus
        private const ushort BL_STATUS_APP_VALID = (ushort)0X004;    //RO; Checksum verification passes for app flash
        private const ushort BL_STATUS_FLASH_UNLOCKED = (ushort)0X008;    //RO; Flash programming unlocked by 1st unlock sequence
        private const ushort BL_STATUS_HARDWARE_FAILURE = (ushort)0X1000;    //RO; Bootloader detected hardware access failure to microcontroller flash
        private const ushort BL_STATUS_APP_ENTRY = (ushort)0x2000;    //RO App launch entry point
        private const ushort BL_STATUS_POR_ENTRY = (ushort)0x4000;    //RO Power On Reset entry point
        private const ushort BL_STATUS_CMD_ERR = (ushort)0x8000;    //RW Set to 0 for no command errors, used to acknowledge command completion
        //                                                   //   or command error.  Clear to complete a command but otherwise don't care about it.


        private const ushort BL_REG_ERR_FLAGS = 32015;
        private const ushort BL_ERROR_NONE = (ushort)0x00; //= 0x00 0 == no error, else sequence of error flags during data download
        private const ushort BL_ERROR_UNKNOWN_CMD = (ushort)0x01; //Unknown command
        private const ushort BL_ERROR_ADDR_INVALID = (ushort)0x02;//Address provided invalid
        private const ushort BL_ERROR_WR_FAIL = (ushort)0x04;//Write command to flash failed to verify
        private const ushort BL_ERROR_FLASH_LOCKED = (ushort)0x08;//Flash write command was not executed because the flash was not unlocked
        private const ushort BL_ERROR_USAGE_ERROR = (ushort)0x10;//Usage error, for example data length provided is wrong
        private const ushort BL_ERROR_CRC = (ushort)0x20;//Checksum error detected
        private const ushort BL_ERROR_INTERNAL = unchecked((ushort)0x8000);//Internal error, reset required


        private const ushort BL_REG_CMD = 32016;        //    Bootloader x - command register, set to non-zero to execute command.  System will reset itself back to 0
                                                        //      when command is complete

        private const ushort BL_CMD_LAUNCH_APP = (ushort)1;//W Exit bootloader mode, no data required
        private const ushort BL_CMD_ENTER_BL = (ushort)2;//W  Enter bootloader mode, no data required
        private const ushort BL_CMD_ERASE_APP = (ushort)3;//W  Fully erase the application in flash
        private const ushort BL_CMD_WRITE_PLAIN_TEXT = (ushort)4;//W  Format to 1 byte address followed by 1 to 128 bytes of plain text
        private const ushort BL_CMD_VERIFY = (ushort)5;//Signal programming complete, verify checksum, check for errors, etc
        private const ushort BL_CMD_ERASE_RANGE = (ushort)6;//Erase flash range
        private const ushort BL_CMD_BAUD = (ushort)7;
        private const ushort BL_CMD_FLASH_UNLOCK1 = (ushort)0x1234;//Without flash unlock, flash write does nothing and sets a BL_ERROR_FLASH_LOCKED error
        private const ushort BL_CMD_FLASH_UNLOCK2 = (ushort)0xABCD;

        private const ushort BL_REG_CMD_DATA_LEN = 32017;//- Length of response data to command
        private const ushort BL_REG_CMD_DATA = 32018;//- Command response data


        private const ushort BL_REG_ID1 = 32146;
        private const ushort BL_REG_ID2 = 32147;
        private const ushort BL_REG_ID3 = 32148;
        private const ushort BL_REG_CHECKSUM_LSW = 32149;//: Checksum LSW when command set to 0
        private const ushort BL_REG_CHECKSUM_MSW = 32150;//: Checksum MSW when command set to 0
        private const ushort BL_REG_BUFFER_SIZE = 32151;

        #endregion Constants =========================================
        public ModbusDriver mbs;
        private int BOOTLOADER_ADDR = 1;

        public DefineMbsBootloader(ModbusDriver mbs, int slaveAddress = 1)
        {
            this.BOOTLOADER_ADDR = slaveAddress;
            this.mbs = mbs;
        }

        public ushort ReadVersion()
        {
            return this.mbs.ReadU16(BL_REG_VERSION, 1, slaveId: this.BOOTLOADER_ADDR)[0];
        }

        private ushort[] convertU32(uint value)
        {
            return new ushort[] { (ushort)value, (ushort)(value >> 16) };
        }

        public void EraseRange(uint address, uint size)
        {
            List<ushort> cmdData = new List<ushort>();
            cmdData.Add(BL_CMD_ERASE_RANGE);   //Command = erase range
            cmdData.Add(8);       //8 bytes of data
            cmdData.AddRange(this.convertU32(address));
            cmdData.AddRange(this.convertU32(size));
            this.mbs.WriteU16(BL_REG_CMD, cmdData.ToArray(), 15000, this.BOOTLOADER_ADDR);
        }

        public void UnlockFlash()
        {
            this.mbs.WriteU16(BL_REG_CMD, new ushort[] { BL_CMD_FLASH_UNLOCK1 }, slaveId: this.BOOTLOADER_ADDR);
            this.mbs.WriteU16(BL_REG_CMD, new ushort[] { BL_CMD_FLASH_UNLOCK2 }, slaveId: this.BOOTLOADER_ADDR);
        }

        public void EnterBL()
        {
            this.mbs.WriteU16(BL_REG_CMD, new ushort[] { BL_CMD_ENTER_BL }, slaveId: this.BOOTLOADER_ADDR);
        }

        public void LaunchApp()
        {
            this.mbs.WriteU16(BL_REG_CMD, new ushort[] { BL_CMD_LAUNCH_APP }, slaveId: this.BOOTLOADER_ADDR);
        }

        public ushort ReadMbsBufferSize()
        {
            return this.mbs.ReadU16(BL_REG_BUFFER_SIZE, 1, slaveId: this.BOOTLOADER_ADDR)[0];
        }

        public ushort ReadBootloaderStatus()
        {
            return this.mbs.ReadU16(BL_REG_STATUS, 1, slaveId: this.BOOTLOADER_ADDR)[0];
        }

        public ushort ReadBootloaderErrors()
        {
            return this.mbs.ReadU16(BL_REG_ERR_FLAGS, 1, slaveId: this.BOOTLOADER_ADDR)[0];
        }
        public void SendBinaryFile(string path, uint address, int align = 0)
        {
            int percent = 0;
            FileStream fs = System.IO.File.Open(path, FileMode.Open, FileAccess.Read);
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                while (fs.Position < fs.Length)
                {
                    byte[] buff = new byte[128];
                    if (mbs.ExtendedWrSupport)
                    {
                        try
                        {
                            ushort extBufferSize = this.ReadMbsBufferSize();
                            buff = new byte[extBufferSize - 128]; //Larger buffer written all at once allows for faster transfer rates
                        }
                        catch { }
                    }

                    int bytesRead = fs.Read(buff, 0, buff.Length);
                    if (bytesRead < buff.Length)
                    {
                        if (fs.Position < fs.Length)
                            throw new ApplicationException("Failed to read file properly.");

                        while (align > 0 && (bytesRead % align != 0))
                        {
                            buff[bytesRead++] = 0xff;
                        }
                    }
                    List<ushort> cmdData = new List<ushort>();
                    cmdData.Add(BL_CMD_WRITE_PLAIN_TEXT);   //Command = write flash
                    cmdData.Add((ushort)(bytesRead + 4));       //Length is the number of bytes, including our memory address
                    cmdData.AddRange(this.convertU32(address));
                    while (bytesRead % 2 != 0) //Correct length to be an even number.
                    {
                        buff[bytesRead++] = 0xff;
                    }
                    for (int i = 0; i < bytesRead; i += 2)
                    {
                        cmdData.Add((ushort)((buff[i] << 8) | buff[i + 1]));
                    }

                    address += (uint)bytesRead;
                    this.mbs.WriteU16(BL_REG_CMD, cmdData.ToArray(), 5000, this.BOOTLOADER_ADDR);

                    int newPercent = (int)(fs.Position * 100 / fs.Length);
                    if (newPercent != percent)
                    {
                        percent = newPercent;
                        double kilobytes_per_sec = (fs.Position / 1024) / (sw.ElapsedMilliseconds * 0.001);
                        Console.WriteLine("Downloading File. " + percent + "%   " + kilobytes_per_sec.ToString("F1") + "KB/sec");
                    }
                }
            }
            finally
            {
                fs.Close();
            }
        }

        public void ErasePartitionTable()
        {
            this.UnlockFlash();
            this.EraseRange(0xE000, 4 * 1024);
        }

        public void EraseApp()
        {
            this.mbs.WriteU16(BL_REG_CMD, new ushort[] { BL_CMD_ERASE_APP }, slaveId: this.BOOTLOADER_ADDR);
        }

        public void Verify(uint checksum)
        {
            List<ushort> cmdData = new List<ushort>();
            cmdData.Add((ushort)5);     //Command = verify
            cmdData.Add((ushort)4);       //4 byte payload
            cmdData.AddRange(this.convertU32(checksum));
            this.mbs.WriteU16(BL_REG_CMD, cmdData.ToArray(), 15000, this.BOOTLOADER_ADDR);
        }

        public void SetBaud(int baud)
        {
            try
            {
                this.mbs.WriteU16(BL_REG_CMD, new ushort[] { BL_CMD_BAUD, 2, (ushort)(baud / 100) }, 0, this.BOOTLOADER_ADDR);
            }
            catch
            {
                this.mbs.Reconnect();
            }
        }

        public ushort ReadPageSize() => this.mbs.ReadU16(BL_REG_PAGE_SIZE, 1, slaveId: this.BOOTLOADER_ADDR)[0];
        public ushort ReadPageCount() => this.mbs.ReadU16(BL_REG_PAGE_COUNT, 1, slaveId: this.BOOTLOADER_ADDR)[0];
        public ushort ReadFirstPage() => this.mbs.ReadU16(BL_REG_FIRST_PAGE, 1, slaveId: this.BOOTLOADER_ADDR)[0];
        public ushort[] ReadInfo()
        {
            return this.mbs.ReadU16(BL_REG_INFO_1, 8, slaveId: this.BOOTLOADER_ADDR);
        }
    }
}
