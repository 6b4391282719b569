using ModbusRegisterInfo;
using System;
using System.Linq;

namespace Nimbus3_TALDEVANRegMap
{
    class Nim3TALDEVANRegMap_v1
    {
        // Modbus slave address
        public static byte


            SLAVE_ADDRESS = 0xFA;

        // Modbus register map version
        public static int VERSION = 1;
    
        public class PORT_SETUP
        {
                    
            // Port 0 progrmatic setup registers

            public static RegisterInfo PROG_CONFIG = new RegisterInfo("PROG_CONFIG",0x3F01,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< Port 0 programmatic configuration example:"1,5,9600,8,N,1" <br>(null-character terminated)
            public static RegisterInfo PROG_IO = new RegisterInfo("PROG_IO",0x3F02,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 0=disabled<br>1=0-5V<br>2=5-0V<br>3=TTL<br>4=TTL inverted<br>5=RS232<br>7=RS485 half duplex
            public static RegisterInfo PROG_BAUD = new RegisterInfo("PROG_BAUD",0x3F03,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 0-10000 Baud rate
            public static RegisterInfo PROG_BITS = new RegisterInfo("PROG_BITS",0x3F04,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 0=disabled<br>8-9 data bits
            public static RegisterInfo PROG_PARITY = new RegisterInfo("PROG_PARITY",0x3F05,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 0=none<br>1=odd<br>2=even<br>3=mark<br>4=space
            public static RegisterInfo PROG_STOP = new RegisterInfo("PROG_STOP",0x3F06,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 1-2 stop bits
            public static RegisterInfo PROG_FLAGS = new RegisterInfo("PROG_FLAGS",0x3F07,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 0=default<br>1=new settings
            
            
            // Port 0 display (read-only) setup registers
            public static RegisterInfo DISP_CONFIG = new RegisterInfo("DISP_CONFIG",0x3F11,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< Port 0 display configuration example:"1,5,9600,8,N,1" <br>(null-character terminated)
            public static RegisterInfo DISP_IO = new RegisterInfo("DISP_IO",0x3F12,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 0=disabled<br>1=0-5V<br>2=5-0V<br>3=TTL<br>4=TTL inverted<br>5=RS232<br>7=RS485 half duplex
            public static RegisterInfo DISP_BAUD = new RegisterInfo("DISP_BAUD",0x3F13,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 0-10000 Baud rate
            public static RegisterInfo DISP_BITS = new RegisterInfo("DISP_BITS",0x3F14,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 0=disabled<br>8-9 data bits
            public static RegisterInfo DISP_PARITY = new RegisterInfo("DISP_PARITY",0x3F15,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 0=none<br>1=odd<br>2=even<br>3=mark<br>4=space
            public static RegisterInfo DISP_STOP = new RegisterInfo("DISP_STOP",0x3F16,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 1-2 stop bits
            public static RegisterInfo DISP_FLAGS = new RegisterInfo("DISP_FLAGS",0x3F17,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Port # 0=default<br>1=new settings
        }
    
        public class SYS_INFO
        {
                    
            public static RegisterInfo DEVICE_NAME = new RegisterInfo("DEVICE_NAME",0x4002,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< Read only <br>Device serial number string 
            public static RegisterInfo SERIAL = new RegisterInfo("SERIAL",0x4003,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Read only <br>Device serial number 
            public static RegisterInfo HW_PLATFORM = new RegisterInfo("HW_PLATFORM",0x4005,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< Read only <br>HW platform 
            public static RegisterInfo ENCRYPTION = new RegisterInfo("ENCRYPTION",0x4007,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Read only <br>Encryption support <br>b5-1=256 support<br>b0-1=128 support 
            public static RegisterInfo FEATURE_MASK1 = new RegisterInfo("FEATURE_MASK1",0x40AD,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Device specific feature mask. each bit represents a device feature <br>available field options. Bit access requires Modbus rev 4
            public static RegisterInfo FEATURE_LOCK1 = new RegisterInfo("FEATURE_LOCK1",0x40AF,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Feature lock register corresponding with FEATURE_MASK1. Set to 0xFFFFFFFF to prevent future changes to FEATURE_MASK1.
            public static RegisterInfo FEATURE_MASK2 = new RegisterInfo("FEATURE_MASK2",0x40B1,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Device specific feature mask. each bit represents a device feature <br>available field options. Bit access requires Modbus rev 4
            public static RegisterInfo FEATURE_LOCK2 = new RegisterInfo("FEATURE_LOCK2",0x40B3,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Feature lock register corresponding with FEATURE_MASK2. Set to 0xFFFFFFFF to prevent future changes to FEATURE_MASK2.
            public static RegisterInfo DEVICE_TYPE = new RegisterInfo("DEVICE_TYPE",0x40B5,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< DEVICE type name
            public static RegisterInfo MAP_VSN = new RegisterInfo("MAP_VSN",0x40B6,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Modbus map revision number
            public static RegisterInfo DEVICE_FW = new RegisterInfo("DEVICE_FW",0x40B7,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< Firmware version (NULL terminated string)
            public static RegisterInfo HW_PLATFORM_CFG = new RegisterInfo("HW_PLATFORM_CFG",0x40B8,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< HW Platform Configuration
            public static RegisterInfo CHIP_TYPE = new RegisterInfo("CHIP_TYPE",0x40B9,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< Chip type name
            public static RegisterInfo FLASH_SIZE = new RegisterInfo("FLASH_SIZE",0x40BA,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Flash size KB
            public static RegisterInfo INT_RAM = new RegisterInfo("INT_RAM",0x40BB,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Internal RAM Bytes
            public static RegisterInfo INT_RAM_FREE = new RegisterInfo("INT_RAM_FREE",0x40BD,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Internal RAM free available Bytes
            public static RegisterInfo EXT_RAM = new RegisterInfo("EXT_RAM",0x40BF,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< External RAM Bytes
            public static RegisterInfo EXT_RAM_FREE = new RegisterInfo("EXT_RAM_FREE",0x40C1,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< External RAM free available Bytes
            public static RegisterInfo NVS_FACT_SIZE = new RegisterInfo("NVS_FACT_SIZE",0x40C3,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Factory NVS No. of entries 
            public static RegisterInfo NVS_FACT_FREE = new RegisterInfo("NVS_FACT_FREE",0x40C4,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Factory NVS No. of free entries 
            public static RegisterInfo NVS_1_SIZE = new RegisterInfo("NVS_1_SIZE",0x40C5,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< NVS Ctrl 1 No of entries 
            public static RegisterInfo NVS_1_FREE = new RegisterInfo("NVS_1_FREE",0x40C6,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< NVS Ctrl 1 No of free entries 
            public static RegisterInfo NVS_2_SIZE = new RegisterInfo("NVS_2_SIZE",0x40C7,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< NVS Ctrl 2 No of entries 
            public static RegisterInfo NVS_2_FREE = new RegisterInfo("NVS_2_FREE",0x40C8,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< NVS Ctrl 2 No of free entries 
            public static RegisterInfo SPI_FAT_SZ = new RegisterInfo("SPI_FAT_SZ",0x40C9,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< SPI flash file system total Bytes 
            public static RegisterInfo SPI_FAT_FREE = new RegisterInfo("SPI_FAT_FREE",0x40CB,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< SPI flash file system free Bytes 
            public static RegisterInfo SPI_FAT_SECTOR_SZ = new RegisterInfo("SPI_FAT_SECTOR_SZ",0x40CD,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< SPI flash file system sector size 
            public static RegisterInfo SD_STATUS = new RegisterInfo("SD_STATUS",0x40CE,typeof(string),0x40,RegisterInfo.RegType.HoldingReg); //!< SD card status 
            public static RegisterInfo SD_CARD_SZ = new RegisterInfo("SD_CARD_SZ",0x40CF,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< SD card size in Bytes 
            public static RegisterInfo SD_CARD_FREE = new RegisterInfo("SD_CARD_FREE",0x40D1,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< SD card free in Bytes 
            public static RegisterInfo SD_SECTOR_SZ = new RegisterInfo("SD_SECTOR_SZ",0x40D3,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< SD card sector size 
            public static RegisterInfo UPDATE_INFO = new RegisterInfo("UPDATE_INFO",0x40D4,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< Update info string 
            public static RegisterInfo UPDATE_PROGRESS = new RegisterInfo("UPDATE_PROGRESS",0x40D5,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< Update progress string 
            public static RegisterInfo UPDATE_POINT = new RegisterInfo("UPDATE_POINT",0x40D6,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Update point 
            public static RegisterInfo UPDATE_STATE = new RegisterInfo("UPDATE_STATE",0x40D7,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Update state 
            public static RegisterInfo TIME_FLAGS = new RegisterInfo("TIME_FLAGS",0x40E1,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Time/timezone setup flags<br>b0 - 1 = Contains valid time<br>b1 - 1 = Do not save TZ updates to NVS
            public static RegisterInfo TIMEZONE_NAME = new RegisterInfo("TIMEZONE_NAME",0x40E2,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< SNTP timezone name
            public static RegisterInfo EPOCH_TIME = new RegisterInfo("EPOCH_TIME",0x40E3,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< SNTP epoch time (sec since Jan 1 1970) 
            public static RegisterInfo UTC_TIME = new RegisterInfo("UTC_TIME",0x40E5,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< SNTP UTC time 
            public static RegisterInfo LOCAL_TIME = new RegisterInfo("LOCAL_TIME",0x40E6,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< SNTP local time 
            public static RegisterInfo TIMEZONE_RULE = new RegisterInfo("TIMEZONE_RULE",0x40E7,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< Timezone rule to be applied on next power cycle. blank/null-term = no change 
            public static RegisterInfo SNTP_SPARE = new RegisterInfo("SNTP_SPARE",0x40E8,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Spare
            public static RegisterInfo SNTP_INTERVAL = new RegisterInfo("SNTP_INTERVAL",0x40E9,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< SNTP Requery interval Sec
            public static RegisterInfo SYS_CMD = new RegisterInfo("SYS_CMD",0x4100,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< Allows issuing immediate commands:<br>"run" = Runs the device application. The application<br>is automatically launched unless the terminal is<br>opened at startup.
        }        
        
        public class WIFI
        {
            
            public static RegisterInfo STA_ACTIVE_IDX = new RegisterInfo("STA_ACTIVE_IDX",0x4101,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Active Network Index (zero based)
            public static RegisterInfo STA_STATUS = new RegisterInfo("STA_STATUS",0x4102,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< WiFi STA Current Connection Status: <br>0: Offline<br>1: Limited<br>2: Online 
            public static RegisterInfo STA_ENA = new RegisterInfo("STA_ENA",0x4103,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< WiFi STA Status:<br>0 = Disabled<br>1 = Connect to preferred network<br>2 = Scan for preferred networks 
            public static RegisterInfo STA_MAC = new RegisterInfo("STA_MAC",0x4104,typeof(string),0xA,RegisterInfo.RegType.HoldingReg); //!< STA MAC Address 
            public static RegisterInfo STA_SSID = new RegisterInfo("STA_SSID",0x4105,typeof(string),0x10,RegisterInfo.RegType.HoldingReg); //!< SID of connected network
            public static RegisterInfo STA_BSSID = new RegisterInfo("STA_BSSID",0x4106,typeof(string),0xA,RegisterInfo.RegType.HoldingReg); //!< 802.xx BSS of connected network
            public static RegisterInfo STA_IP = new RegisterInfo("STA_IP",0x4107,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< IP of connected network
            public static RegisterInfo STA_GWY = new RegisterInfo("STA_GWY",0x4109,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Gateway of connected network
            public static RegisterInfo STA_SUB = new RegisterInfo("STA_SUB",0x410B,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Subnet of connected network
            public static RegisterInfo STA_DNS1 = new RegisterInfo("STA_DNS1",0x410D,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< DNS Server 1 of connected network
            public static RegisterInfo STA_DNS2 = new RegisterInfo("STA_DNS2",0x410F,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< DNS Server 2 of connected network
            public static RegisterInfo STA_CH = new RegisterInfo("STA_CH",0x4111,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< WiFi 2.4 channel of connected network
            public static RegisterInfo STA_RSSI = new RegisterInfo("STA_RSSI",0x4112,typeof(short),1,RegisterInfo.RegType.HoldingReg); //!< RSSI of connected network (signed)
            public static RegisterInfo STA_SIGNAL = new RegisterInfo("STA_SIGNAL",0x4113,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Strength of connected network
            
            // STA WiFi information
            public static RegisterInfo STA1_SSID = new RegisterInfo("STA1_SSID",0x4121,typeof(string),0x10,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi SSID (null-character terminated)
            public static RegisterInfo STA1_BSSID = new RegisterInfo("STA1_BSSID",0x4122,typeof(string),0xA,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi BSSID (OUI or full MAC 1-6 bytes hex, ex: "aaFFFF" or blank)
            public static RegisterInfo STA1_PWD = new RegisterInfo("STA1_PWD",0x4123,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi Password (null-character terminated)
            public static RegisterInfo STA1_DHCP_ENA = new RegisterInfo("STA1_DHCP_ENA",0x4124,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi DHCP Enable:<br>0 = Disabled<br>1 = Client<br>2 = Client + DNS fallback
            public static RegisterInfo STA1_DHCP_HOSTNAME = new RegisterInfo("STA1_DHCP_HOSTNAME",0x4125,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi DHCP Hostname
            public static RegisterInfo STA1_SPARE = new RegisterInfo("STA1_SPARE",0x4126,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Spare (NA)
            public static RegisterInfo STA1_IP = new RegisterInfo("STA1_IP",0x4127,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi IP address
            public static RegisterInfo STA1_SUB = new RegisterInfo("STA1_SUB",0x4129,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi Subnet address
            public static RegisterInfo STA1_GWY = new RegisterInfo("STA1_GWY",0x412B,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi Gateway address
            public static RegisterInfo STA1_DNS1 = new RegisterInfo("STA1_DNS1",0x412D,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi DNS server 1 address
            public static RegisterInfo STA1_DNS2 = new RegisterInfo("STA1_DNS2",0x412F,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi DNS server 2 address
            public static RegisterInfo STA1_PERMISSIONS = new RegisterInfo("STA1_PERMISSIONS",0x4131,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi Permissions
            public static RegisterInfo STA1_FLAGS = new RegisterInfo("STA1_FLAGS",0x4132,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< STA 1 WiFi Internal Setting Flags, diagnostic only
            
            
            // STA WiFi information
            public static RegisterInfo STA2_SSID = new RegisterInfo("STA2_SSID",0x4141,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi SSID (null-character terminated)
            public static RegisterInfo STA2_BSSID = new RegisterInfo("STA2_BSSID",0x4142,typeof(string),0xA,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi BSSID (OUI or full MAC 1-6 bytes hex, ex: "aaFFFF" or blank)
            public static RegisterInfo STA2_PWD = new RegisterInfo("STA2_PWD",0x4143,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi Password (null-character terminated)
            public static RegisterInfo STA2_DHCP_ENA = new RegisterInfo("STA2_DHCP_ENA",0x4144,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi DHCP Enable:<br>0 = Disabled<br>1 = Client<br>2 = Client + DNS fallback
            public static RegisterInfo STA2_DHCP_HOSTNAME = new RegisterInfo("STA2_DHCP_HOSTNAME",0x4145,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi DHCP Hostname
            public static RegisterInfo STA2_SPARE = new RegisterInfo("STA2_SPARE",0x4146,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Spare (NA)
            public static RegisterInfo STA2_IP = new RegisterInfo("STA2_IP",0x4147,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi IP address
            public static RegisterInfo STA2_SUB = new RegisterInfo("STA2_SUB",0x4149,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi Subnet address
            public static RegisterInfo STA2_GWY = new RegisterInfo("STA2_GWY",0x414B,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi Gateway address
            public static RegisterInfo STA2_DNS1 = new RegisterInfo("STA2_DNS1",0x414D,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi DNS server 1 address
            public static RegisterInfo STA2_DNS2 = new RegisterInfo("STA2_DNS2",0x414F,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi DNS server 2 address
            public static RegisterInfo STA2_PERMISSIONS = new RegisterInfo("STA2_PERMISSIONS",0x4151,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi Permissions
            public static RegisterInfo STA2_FLAGS = new RegisterInfo("STA2_FLAGS",0x4152,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< STA 2 WiFi Internal Setting Flags, diagnostic only
            
            // WiFi AP Setup
            public static RegisterInfo AP_SPARE = new RegisterInfo("AP_SPARE",0x4181,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Spare (NA)
            public static RegisterInfo AP_STATUS = new RegisterInfo("AP_STATUS",0x4182,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< WiFi AP Current Connection Status: <br>0: Offline<br>1: Limited<br>2: Online 
            public static RegisterInfo AP_ENA = new RegisterInfo("AP_ENA",0x4183,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< WiFi AP Status Enable:<br>0 = Disable, <br>1 = Enabled, <br>2 = Enabled if no STA1 defined<br>3=Enable regardless of STA1 definition
            public static RegisterInfo AP_TEMP_ENA = new RegisterInfo("AP_TEMP_ENA",0x4184,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Temporary AP Enable (returns to 698 on reset):<br>0: Disable<br>1 = Enable<br>2 = soft reset to =698
            public static RegisterInfo AP_MAC = new RegisterInfo("AP_MAC",0x4185,typeof(string),0xA,RegisterInfo.RegType.HoldingReg); //!< AP MAC Address 
            public static RegisterInfo AP_SSID = new RegisterInfo("AP_SSID",0x4186,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< AP WiFi SSID (null-character terminated) 
            public static RegisterInfo AP_PWD = new RegisterInfo("AP_PWD",0x4187,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< AP WiFi Password (null-character terminated)
            public static RegisterInfo AP_CH = new RegisterInfo("AP_CH",0x4188,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< AP WiFi Channel
            public static RegisterInfo AP_DHCP_ENA = new RegisterInfo("AP_DHCP_ENA",0x4189,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< AP WiFi DHCP Server Enable:<br>0 = Disabled<br>1 = Server Enabled
            public static RegisterInfo AP_DHCP_HOSTNAME = new RegisterInfo("AP_DHCP_HOSTNAME",0x418A,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< AP WiFi DHCP Hostname
            public static RegisterInfo AP_IP = new RegisterInfo("AP_IP",0x418B,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< AP WiFi IP address
            public static RegisterInfo AP_SUB = new RegisterInfo("AP_SUB",0x418D,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< AP WiFi Subnet address
            public static RegisterInfo AP_GWY = new RegisterInfo("AP_GWY",0x418F,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< AP WiFi Gateway address
            public static RegisterInfo AP_DNS1 = new RegisterInfo("AP_DNS1",0x4191,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< AP WiFi DNS server 1 address
            public static RegisterInfo AP_DNS2 = new RegisterInfo("AP_DNS2",0x4193,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< AP WiFi DNS server 2 address
            public static RegisterInfo AP_PERMISSIONS = new RegisterInfo("AP_PERMISSIONS",0x4195,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< AP WiFi Settings Permissions
            public static RegisterInfo AP_NUM_CLIENTS = new RegisterInfo("AP_NUM_CLIENTS",0x4196,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< AP WiFi Number of clients currently joined to AP
        }
        
        public class XBEE_SETUP
        {
            
            public static RegisterInfo XBEE_STATUS = new RegisterInfo("XBEE_STATUS",0x4201,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< XBEE status: <br>1 - Xbee is running <br>If the register is not present then Xbee is not enabled or not supported
            public static RegisterInfo XBEE_ENA = new RegisterInfo("XBEE_ENA",0x4202,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< XBEE Ena: 1-Ena 2-dis
            public static RegisterInfo XBEE_TYPE_STR = new RegisterInfo("XBEE_TYPE_STR",0x4203,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< XBEE Type
            public static RegisterInfo XBEE_MODEL_STR = new RegisterInfo("XBEE_MODEL_STR",0x4204,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< XBEE Model
            public static RegisterInfo XBEE_FIRMWARE_STR = new RegisterInfo("XBEE_FIRMWARE_STR",0x4205,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< XBEE Firmware
            public static RegisterInfo XBEE_UNIQUE_ID_STR = new RegisterInfo("XBEE_UNIQUE_ID_STR",0x4206,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< XBEE ID - IMEI# or SN#
            public static RegisterInfo XBEE_NETWORK = new RegisterInfo("XBEE_NETWORK",0x4207,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< XBEE network (Carrier name)
            public static RegisterInfo XBEE_SIGNAL = new RegisterInfo("XBEE_SIGNAL",0x4208,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< XBEE signal
            public static RegisterInfo XBEE_SIG_QUALITY = new RegisterInfo("XBEE_SIG_QUALITY",0x4209,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< XBEE signal quality (scaled ADC counts)
           
            // Cellular
            public static RegisterInfo CELL_APN = new RegisterInfo("CELL_APN",0x4221,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< XBEE Cellular APN
            public static RegisterInfo CELL_IMEI = new RegisterInfo("CELL_IMEI",0x4222,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< XBEE Cellular IMEI
            public static RegisterInfo CELL_IMSI = new RegisterInfo("CELL_IMSI",0x4223,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< XBEE Cellular IMSI
            public static RegisterInfo CELL_CCID = new RegisterInfo("CELL_CCID",0x4224,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< XBEE Cellular CCID
            
            // PPP Setup
            public static RegisterInfo PPP_STATUS = new RegisterInfo("PPP_STATUS",0x4281,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< PPP Current Connection Status: <br>0: Offline<br>1: Limited<br>2: Online 
            public static RegisterInfo PPP_ENA = new RegisterInfo("PPP_ENA",0x4282,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< PPP Status Enable:<br>0 = Disable, <br>1 = Enabled
            public static RegisterInfo PPP_MAC = new RegisterInfo("PPP_MAC",0x4283,typeof(string),0xA,RegisterInfo.RegType.HoldingReg); //!< PPP MAC Address 
            public static RegisterInfo PPP_DHCP_ENA = new RegisterInfo("PPP_DHCP_ENA",0x4284,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< PPP DHCP Enable:<br>0 = Disabled<br>1 = Client<br>2 = Client + DNS fallback
            public static RegisterInfo PPP_DHCP_HOSTNAME = new RegisterInfo("PPP_DHCP_HOSTNAME",0x4285,typeof(string),0x10,RegisterInfo.RegType.HoldingReg); //!< PPP_1 DHCP Hostname
            public static RegisterInfo PPP_SPARE = new RegisterInfo("PPP_SPARE",0x4286,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Spare (NA)
            public static RegisterInfo PPP_IP = new RegisterInfo("PPP_IP",0x4287,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< PPP IP address
            public static RegisterInfo PPP_SUB = new RegisterInfo("PPP_SUB",0x4289,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< PPP Subnet address
            public static RegisterInfo PPP_GWY = new RegisterInfo("PPP_GWY",0x428B,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< PPP Gateway address
            public static RegisterInfo PPP_DNS1 = new RegisterInfo("PPP_DNS1",0x428D,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< PPP DNS server 1 address
            public static RegisterInfo PPP_DNS2 = new RegisterInfo("PPP_DNS2",0x428F,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< PPP DNS server 2 address
            public static RegisterInfo PPP_PERMISSIONS = new RegisterInfo("PPP_PERMISSIONS",0x4291,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< PPP Settings Permissions
            public static RegisterInfo PPP_FLAGS = new RegisterInfo("PPP_FLAGS",0x4292,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< PPP Internal Setting Flags, diagnostic only
            public static RegisterInfo PPP_AUTH = new RegisterInfo("PPP_AUTH",0x4294,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< PPP Authentication
            public static RegisterInfo PPP_USERNAME = new RegisterInfo("PPP_USERNAME",0x4295,typeof(string),0x40,RegisterInfo.RegType.HoldingReg); //!< PPP Authentication Username
            public static RegisterInfo PPP_PASSWORD = new RegisterInfo("PPP_PASSWORD",0x4296,typeof(string),0x40,RegisterInfo.RegType.HoldingReg); //!< PPP Authentication Password
        }
        
        public class ETH_SETUP
        {
            
            public static RegisterInfo ETH_STATUS = new RegisterInfo("ETH_STATUS",0x4301,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Ethernet Current Connection Status: <br>0: Offline<br>1: Limited<br>2: Online 
            public static RegisterInfo ETH_ENA = new RegisterInfo("ETH_ENA",0x4302,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Ethernet Status Enable:<br>0 = Disable, <br>1 = Enabled
            public static RegisterInfo ETH_MAC = new RegisterInfo("ETH_MAC",0x4303,typeof(string),0xA,RegisterInfo.RegType.HoldingReg); //!< Ethernet MAC Address 
            public static RegisterInfo ETH_DHCP_ENA = new RegisterInfo("ETH_DHCP_ENA",0x4304,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Ethernet DHCP Enable:<br>0 = Disabled<br>1 = Client<br>2 = Client + DNS fallback
            public static RegisterInfo ETH_DHCP_HOSTNAME = new RegisterInfo("ETH_DHCP_HOSTNAME",0x4305,typeof(string),0x10,RegisterInfo.RegType.HoldingReg); //!< Ethernet_1 DHCP Hostname
            public static RegisterInfo ETH_SPARE = new RegisterInfo("ETH_SPARE",0x4306,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Spare (NA)
            public static RegisterInfo ETH_IP = new RegisterInfo("ETH_IP",0x4307,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Ethernet IP address
            public static RegisterInfo ETH_SUB = new RegisterInfo("ETH_SUB",0x4309,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Ethernet Subnet address
            public static RegisterInfo ETH_GWY = new RegisterInfo("ETH_GWY",0x430B,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Ethernet Gateway address
            public static RegisterInfo ETH_DNS1 = new RegisterInfo("ETH_DNS1",0x430D,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Ethernet DNS server 1 address
            public static RegisterInfo ETH_DNS2 = new RegisterInfo("ETH_DNS2",0x430F,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Ethernet DNS server 2 address
            public static RegisterInfo ETH_PERMISSIONS = new RegisterInfo("ETH_PERMISSIONS",0x4311,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Ethernet Settings Permissions
        }
        
        public class NET_SETUP
        {
            
            public static RegisterInfo LINK_FLAGS = new RegisterInfo("LINK_FLAGS",0x4401,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< Primary Connect Type 0 = unidentified<br>1 = WiFi<br>2 = Cellular/Xbee<br>3 = Ethernet<br>4= PPP<br>5 = Wired
            public static RegisterInfo PRIMARY_NETWORK = new RegisterInfo("PRIMARY_NETWORK",0x4403,typeof(string),1,RegisterInfo.RegType.HoldingReg); //!< Primary Network: <br>"1" = WiFI<br>"2" = Ethernet<br>"3" = Cellular
            public static RegisterInfo SECONDARY_NETWORK = new RegisterInfo("SECONDARY_NETWORK",0x4404,typeof(string),1,RegisterInfo.RegType.HoldingReg); //!< Secondary network (levels 0-3)
            public static RegisterInfo PRIMARY_RETRY_INTERVAL = new RegisterInfo("PRIMARY_RETRY_INTERVAL",0x4405,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Primary Network retry interval 0-120 sec
            
            public static RegisterInfo UDDS_ENA = new RegisterInfo("UDDS_ENA",0x44CD,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< UDDS enable<br>0: Disable<br>1: Enable
            public static RegisterInfo UDDS_PORT = new RegisterInfo("UDDS_PORT",0x44CE,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< UDDS port (default 30718)
            public static RegisterInfo UDDS_STRING = new RegisterInfo("UDDS_STRING",0x44CF,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< UDDS device description string - populated by Nimbus at runtime
            public static RegisterInfo MDNS_ENA = new RegisterInfo("MDNS_ENA",0x44D1,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< MDNS<br>0: Disable<br>1: Enable
            public static RegisterInfo MDNS_STATUS = new RegisterInfo("MDNS_STATUS",0x44D2,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< MDNS<br>0: No response<br>1: Responding to network MDNS requests
            public static RegisterInfo MDNS_HOSTNAME = new RegisterInfo("MDNS_HOSTNAME",0x44D3,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< Hostname used by MDNS requests
            
            
            public static RegisterInfo HTTP_SERV_ENA = new RegisterInfo("HTTP_SERV_ENA",0x44D9,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< HTTP server enable (0-disable, 1-enable)
            public static RegisterInfo WEB_CONTENT_VER = new RegisterInfo("WEB_CONTENT_VER",0x44DA,typeof(string),0x20,RegisterInfo.RegType.HoldingReg); //!< WEB server content version
        }
        
        public class MQTT
        {
            
            // IoT MQTT connection settings (primary)
            public static RegisterInfo MQTT1_ENA = new RegisterInfo("MQTT1_ENA",0x4501,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< MQTT1 Enable:<br>0 = Disabled<br>1 = Enabled
            public static RegisterInfo MQTT1_SPARE = new RegisterInfo("MQTT1_SPARE",0x4502,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< MQTT1 Spare
            public static RegisterInfo MQTT1_FLAGS = new RegisterInfo("MQTT1_FLAGS",0x4503,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< MQTT1 Option flags: read only, use MQTT1_OPT register to change flags
            public static RegisterInfo MQTT1_TYPE = new RegisterInfo("MQTT1_TYPE",0x4505,typeof(string),0x40,RegisterInfo.RegType.HoldingReg); //!< MQTT1 Connect type (COMMCLIENT, AWSCLIENT etc) - populated by device after connection init
            public static RegisterInfo MQTT1_BROKER = new RegisterInfo("MQTT1_BROKER",0x4506,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT1 Broker URL
            public static RegisterInfo MQTT1_KEEPALIVE = new RegisterInfo("MQTT1_KEEPALIVE",0x4507,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< MQTT1 Keepalive time sec
            public static RegisterInfo MQTT1_STATUS = new RegisterInfo("MQTT1_STATUS",0x4508,typeof(string),0x40,RegisterInfo.RegType.HoldingReg); //!< MQTT1 status description
            public static RegisterInfo MQTT1_OPT = new RegisterInfo("MQTT1_OPT",0x4509,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT1 Optional Arguments:<br>Format: "[r=reserved][b=brokerName][p=protocol][a=autoTopics][0][1]<TAB>"<br><br><br>Example "r\r\nbAzure\r\na0\r\n"
            public static RegisterInfo MQTT1_CERT = new RegisterInfo("MQTT1_CERT",0x450A,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT1 File path to client certificate PEM format - populated per MQTT1_OPT setting
            public static RegisterInfo MQTT1_ROOT_CERT = new RegisterInfo("MQTT1_ROOT_CERT",0x450B,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT1 File path to rootCA signer - populated per MQTT1_OPT setting
            
            // MQTT 1 Configurations (read only)
            public static RegisterInfo MQTT1_CFG1 = new RegisterInfo("MQTT1_CFG1",0x4511,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config1 string
            public static RegisterInfo MQTT1_CFG2 = new RegisterInfo("MQTT1_CFG2",0x4512,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config2 string
            public static RegisterInfo MQTT1_CFG3 = new RegisterInfo("MQTT1_CFG3",0x4513,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config3 string
            public static RegisterInfo MQTT1_CFG4 = new RegisterInfo("MQTT1_CFG4",0x4514,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config4 string
            public static RegisterInfo MQTT1_CFG5 = new RegisterInfo("MQTT1_CFG5",0x4515,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config5 string
            public static RegisterInfo MQTT1_CFG6 = new RegisterInfo("MQTT1_CFG6",0x4516,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config6 string
            public static RegisterInfo MQTT1_CFG7 = new RegisterInfo("MQTT1_CFG7",0x4517,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config7 string
            public static RegisterInfo MQTT1_CFG8 = new RegisterInfo("MQTT1_CFG8",0x4518,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config8 string
            public static RegisterInfo MQTT1_CFG9 = new RegisterInfo("MQTT1_CFG9",0x4519,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config9 string
            public static RegisterInfo MQTT1_CFG10 = new RegisterInfo("MQTT1_CFG10",0x451A,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config10 string
            public static RegisterInfo MQTT1_CFG11 = new RegisterInfo("MQTT1_CFG11",0x451B,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config11 string
            public static RegisterInfo MQTT1_CFG12 = new RegisterInfo("MQTT1_CFG12",0x451C,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config12 string
            public static RegisterInfo MQTT1_CFG13 = new RegisterInfo("MQTT1_CFG13",0x451D,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config13 string
            public static RegisterInfo MQTT1_CFG14 = new RegisterInfo("MQTT1_CFG14",0x451E,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config14 string
            public static RegisterInfo MQTT1_CFG15 = new RegisterInfo("MQTT1_CFG15",0x451F,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config15 string
            public static RegisterInfo MQTT1_CFG16 = new RegisterInfo("MQTT1_CFG16",0x4520,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_1 config16 string
            
            
            // IoT MQTT connection settings (secondary)
            public static RegisterInfo MQTT2_ENA = new RegisterInfo("MQTT2_ENA",0x4581,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< MQTT2 Enable:<br>0 = Disabled<br>1 = Enabled
            public static RegisterInfo MQTT2_SPARE = new RegisterInfo("MQTT2_SPARE",0x4582,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< MQTT2 Spare
            public static RegisterInfo MQTT2_FLAGS = new RegisterInfo("MQTT2_FLAGS",0x4583,typeof(uint),1,RegisterInfo.RegType.HoldingReg); //!< MQTT2 Option flags: read only, use MQTT2_OPT register to change flags
            public static RegisterInfo MQTT2_TYPE = new RegisterInfo("MQTT2_TYPE",0x4585,typeof(string),0x40,RegisterInfo.RegType.HoldingReg); //!< MQTT2 Connect type (COMMCLIENT, AWSCLIENT etc) - populated by device after connection init
            public static RegisterInfo MQTT2_BROKER = new RegisterInfo("MQTT2_BROKER",0x4586,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT2 Broker URL
            public static RegisterInfo MQTT2_KEEPALIVE = new RegisterInfo("MQTT2_KEEPALIVE",0x4587,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< MQTT2 Keepalive time sec
            public static RegisterInfo MQTT2_STATUS = new RegisterInfo("MQTT2_STATUS",0x4588,typeof(string),0x40,RegisterInfo.RegType.HoldingReg); //!< MQTT2 status description
            public static RegisterInfo MQTT2_OPT = new RegisterInfo("MQTT2_OPT",0x4589,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT2 Optional Arguments:<br>Format: "[r=reserved][b=brokerName][p=protocol][a=autoTopics][0][1]<TAB>"<br><br><br>Example "r\r\nbAzure\r\na0\r\n"
            public static RegisterInfo MQTT2_CERT = new RegisterInfo("MQTT2_CERT",0x458A,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT2 File path to client certificate PEM format - populated per MQTT2_OPT setting
            public static RegisterInfo MQTT2_ROOT_CERT = new RegisterInfo("MQTT2_ROOT_CERT",0x458B,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT2 File path to rootCA signer - populated per MQTT2_OPT setting
            
            // MQTT 2 Configurations (read only)
            public static RegisterInfo MQTT2_CFG1 = new RegisterInfo("MQTT2_CFG1",0x4591,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config1 string
            public static RegisterInfo MQTT2_CFG2 = new RegisterInfo("MQTT2_CFG2",0x4592,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config2 string
            public static RegisterInfo MQTT2_CFG3 = new RegisterInfo("MQTT2_CFG3",0x4593,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config3 string
            public static RegisterInfo MQTT2_CFG4 = new RegisterInfo("MQTT2_CFG4",0x4594,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config4 string
            public static RegisterInfo MQTT2_CFG5 = new RegisterInfo("MQTT2_CFG5",0x4595,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config5 string
            public static RegisterInfo MQTT2_CFG6 = new RegisterInfo("MQTT2_CFG6",0x4596,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config6 string
            public static RegisterInfo MQTT2_CFG7 = new RegisterInfo("MQTT2_CFG7",0x4597,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config7 string
            public static RegisterInfo MQTT2_CFG8 = new RegisterInfo("MQTT2_CFG8",0x4598,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config8 string
            public static RegisterInfo MQTT2_CFG9 = new RegisterInfo("MQTT2_CFG9",0x4599,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config9 string
            public static RegisterInfo MQTT2_CFG10 = new RegisterInfo("MQTT2_CFG10",0x459A,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config10 string
            public static RegisterInfo MQTT2_CFG11 = new RegisterInfo("MQTT2_CFG11",0x459B,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config11 string
            public static RegisterInfo MQTT2_CFG12 = new RegisterInfo("MQTT2_CFG12",0x459C,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config12 string
            public static RegisterInfo MQTT2_CFG13 = new RegisterInfo("MQTT2_CFG13",0x459D,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config13 string
            public static RegisterInfo MQTT2_CFG14 = new RegisterInfo("MQTT2_CFG14",0x459E,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config14 string
            public static RegisterInfo MQTT2_CFG15 = new RegisterInfo("MQTT2_CFG15",0x459F,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config15 string
            public static RegisterInfo MQTT2_CFG16 = new RegisterInfo("MQTT2_CFG16",0x45A0,typeof(string),0x7D,RegisterInfo.RegType.HoldingReg); //!< MQTT_2 config16 string
            
        }
        
        public class MBS_FILE
        {
                       
            public static RegisterInfo FILE_IF_VERS = new RegisterInfo("FILE_IF_VERS",0x5001,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< READ ONLY<br>File interface version number starting at 1
            public static RegisterInfo FILE_SPARE = new RegisterInfo("FILE_SPARE",0x5002,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Spare
            public static RegisterInfo LOCK = new RegisterInfo("LOCK",0x5003,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Lock Owner<br>0x0000 = Unlocked<br>0x0001-0xFFFF = Locked by another<br>client
            public static RegisterInfo LOCKED_TIME = new RegisterInfo("LOCKED_TIME",0x5004,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Elapsed time in seconds that the file has
            public static RegisterInfo FILE_HANDLE = new RegisterInfo("FILE_HANDLE",0x5005,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< File handle is essential for performing basic R/W function. <br><br>Handle of a file is assigned on request from the client
            public static RegisterInfo FILE_FLAGS = new RegisterInfo("FILE_FLAGS",0x5006,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Write to command file actions. Read to obtain file
            public static RegisterInfo FILE_PATH = new RegisterInfo("FILE_PATH",0x5007,typeof(string),0x80,RegisterInfo.RegType.HoldingReg); //!< Communicates to the device what file to open <br>Format is an ASCIZ string up to 128 characters <br><br>Must be terminated with a 0x0000
            
            // Copy the lock here so the client can do a compare and read
            public static RegisterInfo LOCK_COPY1 = new RegisterInfo("LOCK_COPY1",0x5008,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Lock Copy for parallel file ops
            public static RegisterInfo FILE_HANDLE_COPY1 = new RegisterInfo("FILE_HANDLE_COPY1",0x5009,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< File handle for parallel file ops
            public static RegisterInfo FILE_FLAGS_COPY1 = new RegisterInfo("FILE_FLAGS_COPY1",0x500A,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< For parallel file ops
            public static RegisterInfo FILE_TIME_0 = new RegisterInfo("FILE_TIME_0",0x500B,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Epoch time in UTC seconds, high 16 bits
            public static RegisterInfo FILE_TIME_1 = new RegisterInfo("FILE_TIME_1",0x500C,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Epoch time in UTC seconds, low 16 bits
            public static RegisterInfo FILE_SIZE = new RegisterInfo("FILE_SIZE",0x500D,typeof(ulong),1,RegisterInfo.RegType.HoldingReg); //!< Size in bytes
            
            // Copy the lock here so the client can do a compare and read
            public static RegisterInfo LOCK_COPY2 = new RegisterInfo("LOCK_COPY2",0x5011,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Lock copy for parallel file ops
            public static RegisterInfo FILE_HANDLE_COPY2 = new RegisterInfo("FILE_HANDLE_COPY2",0x5012,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< File handle for parallel file ops
            public static RegisterInfo FILE_POS = new RegisterInfo("FILE_POS",0x5013,typeof(ulong),1,RegisterInfo.RegType.HoldingReg); //!< Position in bytes where the next write (or<br>read) would be performed
            
            // Copy the handle and lock here so the client can do a compare and read
            public static RegisterInfo LOCK_COPY3 = new RegisterInfo("LOCK_COPY3",0x5017,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Lock copy for parallel file ops
            public static RegisterInfo FILE_HANDLE_COPY3 = new RegisterInfo("FILE_HANDLE_COPY3",0x5018,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Directory file handle
            
            // A location where the client may select a directory item whose data is to be read as a file
            public static RegisterInfo DIR_ITEM = new RegisterInfo("DIR_ITEM",0x5019,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Direcory index. The client seeks by opening a file handle to<br>the directory path with FILE_FLAGS =
            public static RegisterInfo DIR_ITEM_FLAGS = new RegisterInfo("DIR_ITEM_FLAGS",0x501A,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Bit 0, when set,, indicates the directory item is a directory
            
            public static RegisterInfo DIR_ITEM_NAME = new RegisterInfo("DIR_ITEM_NAME",0x501B,typeof(string),0x80,RegisterInfo.RegType.HoldingReg); //!< The client will use the lock, file handle and regP1
            
            // Similar to the DIR_ITEM interface above. This interface allows the client to specify the first
            public static RegisterInfo LOCK_COPY4 = new RegisterInfo("LOCK_COPY4",0x501C,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Lock copy for parallel file ops
            public static RegisterInfo FILE_HANDLE_COPY4 = new RegisterInfo("FILE_HANDLE_COPY4",0x501D,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< File handle for parallel file ops, must be in dir mode
            public static RegisterInfo DATA_LENGTH = new RegisterInfo("DATA_LENGTH",0x501E,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< Length of the data at loc 0x501F. Since this file data is read-only,
            
            // This is where file data, to be written, is placed by the client. Also where file data to be read<br>is placed by the device file handler.
            public static RegisterInfo DATA = new RegisterInfo("DATA",0x501F,typeof(ushort),1,RegisterInfo.RegType.HoldingReg); //!< The register size is the 1/2 the number of bytes that<br>may be read/ written in a single transfer.
            public static RegisterInfo ERROR = new RegisterInfo("ERROR",0x5100,typeof(string),0x80,RegisterInfo.RegType.HoldingReg); //!< Errors are reported by the device file interface
            public static double MBS_FILE_MAX_PATH_LEN = 0x80;

        }
        
        public static RegisterMap BuildDynamicMapObject()
        {
            // Add all the registers to the map, managing the nested class declaration
            RegisterMap _map = new RegisterMap();
        
            // PORT_SETUP
            _map.Add(PORT_SETUP.PROG_CONFIG,"PORT_SETUP");
            _map.Add(PORT_SETUP.PROG_IO,"PORT_SETUP");
            _map.Add(PORT_SETUP.PROG_BAUD,"PORT_SETUP");
            _map.Add(PORT_SETUP.PROG_BITS,"PORT_SETUP");
            _map.Add(PORT_SETUP.PROG_PARITY,"PORT_SETUP");
            _map.Add(PORT_SETUP.PROG_STOP,"PORT_SETUP");
            _map.Add(PORT_SETUP.PROG_FLAGS,"PORT_SETUP");
            _map.Add(PORT_SETUP.DISP_CONFIG,"PORT_SETUP");
            _map.Add(PORT_SETUP.DISP_IO,"PORT_SETUP");
            _map.Add(PORT_SETUP.DISP_BAUD,"PORT_SETUP");
            _map.Add(PORT_SETUP.DISP_BITS,"PORT_SETUP");
            _map.Add(PORT_SETUP.DISP_PARITY,"PORT_SETUP");
            _map.Add(PORT_SETUP.DISP_STOP,"PORT_SETUP");
            _map.Add(PORT_SETUP.DISP_FLAGS,"PORT_SETUP");
        
            // SYS_INFO
            _map.Add(SYS_INFO.DEVICE_NAME,"SYS_INFO");
            _map.Add(SYS_INFO.SERIAL,"SYS_INFO");
            _map.Add(SYS_INFO.HW_PLATFORM,"SYS_INFO");
            _map.Add(SYS_INFO.ENCRYPTION,"SYS_INFO");
            _map.Add(SYS_INFO.FEATURE_MASK1,"SYS_INFO");
            _map.Add(SYS_INFO.FEATURE_LOCK1,"SYS_INFO");
            _map.Add(SYS_INFO.FEATURE_MASK2,"SYS_INFO");
            _map.Add(SYS_INFO.FEATURE_LOCK2,"SYS_INFO");
            _map.Add(SYS_INFO.DEVICE_TYPE,"SYS_INFO");
            _map.Add(SYS_INFO.MAP_VSN,"SYS_INFO");
            _map.Add(SYS_INFO.DEVICE_FW,"SYS_INFO");
            _map.Add(SYS_INFO.HW_PLATFORM_CFG,"SYS_INFO");
            _map.Add(SYS_INFO.CHIP_TYPE,"SYS_INFO");
            _map.Add(SYS_INFO.FLASH_SIZE,"SYS_INFO");
            _map.Add(SYS_INFO.INT_RAM,"SYS_INFO");
            _map.Add(SYS_INFO.INT_RAM_FREE,"SYS_INFO");
            _map.Add(SYS_INFO.EXT_RAM,"SYS_INFO");
            _map.Add(SYS_INFO.EXT_RAM_FREE,"SYS_INFO");
            _map.Add(SYS_INFO.NVS_FACT_SIZE,"SYS_INFO");
            _map.Add(SYS_INFO.NVS_FACT_FREE,"SYS_INFO");
            _map.Add(SYS_INFO.NVS_1_SIZE,"SYS_INFO");
            _map.Add(SYS_INFO.NVS_1_FREE,"SYS_INFO");
            _map.Add(SYS_INFO.NVS_2_SIZE,"SYS_INFO");
            _map.Add(SYS_INFO.NVS_2_FREE,"SYS_INFO");
            _map.Add(SYS_INFO.SPI_FAT_SZ,"SYS_INFO");
            _map.Add(SYS_INFO.SPI_FAT_FREE,"SYS_INFO");
            _map.Add(SYS_INFO.SPI_FAT_SECTOR_SZ,"SYS_INFO");
            _map.Add(SYS_INFO.SD_STATUS,"SYS_INFO");
            _map.Add(SYS_INFO.SD_CARD_SZ,"SYS_INFO");
            _map.Add(SYS_INFO.SD_CARD_FREE,"SYS_INFO");
            _map.Add(SYS_INFO.SD_SECTOR_SZ,"SYS_INFO");
            _map.Add(SYS_INFO.UPDATE_INFO,"SYS_INFO");
            _map.Add(SYS_INFO.UPDATE_PROGRESS,"SYS_INFO");
            _map.Add(SYS_INFO.UPDATE_POINT,"SYS_INFO");
            _map.Add(SYS_INFO.UPDATE_STATE,"SYS_INFO");
            _map.Add(SYS_INFO.TIME_FLAGS,"SYS_INFO");
            _map.Add(SYS_INFO.TIMEZONE_NAME,"SYS_INFO");
            _map.Add(SYS_INFO.EPOCH_TIME,"SYS_INFO");
            _map.Add(SYS_INFO.UTC_TIME,"SYS_INFO");
            _map.Add(SYS_INFO.LOCAL_TIME,"SYS_INFO");
            _map.Add(SYS_INFO.TIMEZONE_RULE,"SYS_INFO");
            _map.Add(SYS_INFO.SNTP_SPARE,"SYS_INFO");
            _map.Add(SYS_INFO.SNTP_INTERVAL,"SYS_INFO");
            _map.Add(SYS_INFO.SYS_CMD,"SYS_INFO");
        
            // WIFI
            _map.Add(WIFI.STA_ACTIVE_IDX,"WIFI");
            _map.Add(WIFI.STA_STATUS,"WIFI");
            _map.Add(WIFI.STA_ENA,"WIFI");
            _map.Add(WIFI.STA_MAC,"WIFI");
            _map.Add(WIFI.STA_SSID,"WIFI");
            _map.Add(WIFI.STA_BSSID,"WIFI");
            _map.Add(WIFI.STA_IP,"WIFI");
            _map.Add(WIFI.STA_GWY,"WIFI");
            _map.Add(WIFI.STA_SUB,"WIFI");
            _map.Add(WIFI.STA_DNS1,"WIFI");
            _map.Add(WIFI.STA_DNS2,"WIFI");
            _map.Add(WIFI.STA_CH,"WIFI");
            _map.Add(WIFI.STA_RSSI,"WIFI");
            _map.Add(WIFI.STA_SIGNAL,"WIFI");
            _map.Add(WIFI.STA1_SSID,"WIFI");
            _map.Add(WIFI.STA1_BSSID,"WIFI");
            _map.Add(WIFI.STA1_PWD,"WIFI");
            _map.Add(WIFI.STA1_DHCP_ENA,"WIFI");
            _map.Add(WIFI.STA1_DHCP_HOSTNAME,"WIFI");
            _map.Add(WIFI.STA1_SPARE,"WIFI");
            _map.Add(WIFI.STA1_IP,"WIFI");
            _map.Add(WIFI.STA1_SUB,"WIFI");
            _map.Add(WIFI.STA1_GWY,"WIFI");
            _map.Add(WIFI.STA1_DNS1,"WIFI");
            _map.Add(WIFI.STA1_DNS2,"WIFI");
            _map.Add(WIFI.STA1_PERMISSIONS,"WIFI");
            _map.Add(WIFI.STA1_FLAGS,"WIFI");
            _map.Add(WIFI.STA2_SSID,"WIFI");
            _map.Add(WIFI.STA2_BSSID,"WIFI");
            _map.Add(WIFI.STA2_PWD,"WIFI");
            _map.Add(WIFI.STA2_DHCP_ENA,"WIFI");
            _map.Add(WIFI.STA2_DHCP_HOSTNAME,"WIFI");
            _map.Add(WIFI.STA2_SPARE,"WIFI");
            _map.Add(WIFI.STA2_IP,"WIFI");
            _map.Add(WIFI.STA2_SUB,"WIFI");
            _map.Add(WIFI.STA2_GWY,"WIFI");
            _map.Add(WIFI.STA2_DNS1,"WIFI");
            _map.Add(WIFI.STA2_DNS2,"WIFI");
            _map.Add(WIFI.STA2_PERMISSIONS,"WIFI");
            _map.Add(WIFI.STA2_FLAGS,"WIFI");
            _map.Add(WIFI.AP_SPARE,"WIFI");
            _map.Add(WIFI.AP_STATUS,"WIFI");
            _map.Add(WIFI.AP_ENA,"WIFI");
            _map.Add(WIFI.AP_TEMP_ENA,"WIFI");
            _map.Add(WIFI.AP_MAC,"WIFI");
            _map.Add(WIFI.AP_SSID,"WIFI");
            _map.Add(WIFI.AP_PWD,"WIFI");
            _map.Add(WIFI.AP_CH,"WIFI");
            _map.Add(WIFI.AP_DHCP_ENA,"WIFI");
            _map.Add(WIFI.AP_DHCP_HOSTNAME,"WIFI");
            _map.Add(WIFI.AP_IP,"WIFI");
            _map.Add(WIFI.AP_SUB,"WIFI");
            _map.Add(WIFI.AP_GWY,"WIFI");
            _map.Add(WIFI.AP_DNS1,"WIFI");
            _map.Add(WIFI.AP_DNS2,"WIFI");
            _map.Add(WIFI.AP_PERMISSIONS,"WIFI");
            _map.Add(WIFI.AP_NUM_CLIENTS,"WIFI");
        
            // XBEE_SETUP
            _map.Add(XBEE_SETUP.XBEE_STATUS,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.XBEE_ENA,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.XBEE_TYPE_STR,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.XBEE_MODEL_STR,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.XBEE_FIRMWARE_STR,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.XBEE_UNIQUE_ID_STR,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.XBEE_NETWORK,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.XBEE_SIGNAL,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.XBEE_SIG_QUALITY,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.CELL_APN,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.CELL_IMEI,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.CELL_IMSI,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.CELL_CCID,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_STATUS,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_ENA,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_MAC,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_DHCP_ENA,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_DHCP_HOSTNAME,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_SPARE,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_IP,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_SUB,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_GWY,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_DNS1,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_DNS2,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_PERMISSIONS,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_FLAGS,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_AUTH,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_USERNAME,"XBEE_SETUP");
            _map.Add(XBEE_SETUP.PPP_PASSWORD,"XBEE_SETUP");
        
            // ETH_SETUP
            _map.Add(ETH_SETUP.ETH_STATUS,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_ENA,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_MAC,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_DHCP_ENA,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_DHCP_HOSTNAME,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_SPARE,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_IP,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_SUB,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_GWY,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_DNS1,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_DNS2,"ETH_SETUP");
            _map.Add(ETH_SETUP.ETH_PERMISSIONS,"ETH_SETUP");
        
            // NET_SETUP
            _map.Add(NET_SETUP.LINK_FLAGS,"NET_SETUP");
            _map.Add(NET_SETUP.PRIMARY_NETWORK,"NET_SETUP");
            _map.Add(NET_SETUP.SECONDARY_NETWORK,"NET_SETUP");
            _map.Add(NET_SETUP.PRIMARY_RETRY_INTERVAL,"NET_SETUP");
            _map.Add(NET_SETUP.UDDS_ENA,"NET_SETUP");
            _map.Add(NET_SETUP.UDDS_PORT,"NET_SETUP");
            _map.Add(NET_SETUP.UDDS_STRING,"NET_SETUP");
            _map.Add(NET_SETUP.MDNS_ENA,"NET_SETUP");
            _map.Add(NET_SETUP.MDNS_STATUS,"NET_SETUP");
            _map.Add(NET_SETUP.MDNS_HOSTNAME,"NET_SETUP");
            _map.Add(NET_SETUP.HTTP_SERV_ENA,"NET_SETUP");
            _map.Add(NET_SETUP.WEB_CONTENT_VER,"NET_SETUP");
        
            // MQTT
            _map.Add(MQTT.MQTT1_ENA,"MQTT");
            _map.Add(MQTT.MQTT1_SPARE,"MQTT");
            _map.Add(MQTT.MQTT1_FLAGS,"MQTT");
            _map.Add(MQTT.MQTT1_TYPE,"MQTT");
            _map.Add(MQTT.MQTT1_BROKER,"MQTT");
            _map.Add(MQTT.MQTT1_KEEPALIVE,"MQTT");
            _map.Add(MQTT.MQTT1_STATUS,"MQTT");
            _map.Add(MQTT.MQTT1_OPT,"MQTT");
            _map.Add(MQTT.MQTT1_CERT,"MQTT");
            _map.Add(MQTT.MQTT1_ROOT_CERT,"MQTT");
            _map.Add(MQTT.MQTT1_CFG1,"MQTT");
            _map.Add(MQTT.MQTT1_CFG2,"MQTT");
            _map.Add(MQTT.MQTT1_CFG3,"MQTT");
            _map.Add(MQTT.MQTT1_CFG4,"MQTT");
            _map.Add(MQTT.MQTT1_CFG5,"MQTT");
            _map.Add(MQTT.MQTT1_CFG6,"MQTT");
            _map.Add(MQTT.MQTT1_CFG7,"MQTT");
            _map.Add(MQTT.MQTT1_CFG8,"MQTT");
            _map.Add(MQTT.MQTT1_CFG9,"MQTT");
            _map.Add(MQTT.MQTT1_CFG10,"MQTT");
            _map.Add(MQTT.MQTT1_CFG11,"MQTT");
            _map.Add(MQTT.MQTT1_CFG12,"MQTT");
            _map.Add(MQTT.MQTT1_CFG13,"MQTT");
            _map.Add(MQTT.MQTT1_CFG14,"MQTT");
            _map.Add(MQTT.MQTT1_CFG15,"MQTT");
            _map.Add(MQTT.MQTT1_CFG16,"MQTT");
            _map.Add(MQTT.MQTT2_ENA,"MQTT");
            _map.Add(MQTT.MQTT2_SPARE,"MQTT");
            _map.Add(MQTT.MQTT2_FLAGS,"MQTT");
            _map.Add(MQTT.MQTT2_TYPE,"MQTT");
            _map.Add(MQTT.MQTT2_BROKER,"MQTT");
            _map.Add(MQTT.MQTT2_KEEPALIVE,"MQTT");
            _map.Add(MQTT.MQTT2_STATUS,"MQTT");
            _map.Add(MQTT.MQTT2_OPT,"MQTT");
            _map.Add(MQTT.MQTT2_CERT,"MQTT");
            _map.Add(MQTT.MQTT2_ROOT_CERT,"MQTT");
            _map.Add(MQTT.MQTT2_CFG1,"MQTT");
            _map.Add(MQTT.MQTT2_CFG2,"MQTT");
            _map.Add(MQTT.MQTT2_CFG3,"MQTT");
            _map.Add(MQTT.MQTT2_CFG4,"MQTT");
            _map.Add(MQTT.MQTT2_CFG5,"MQTT");
            _map.Add(MQTT.MQTT2_CFG6,"MQTT");
            _map.Add(MQTT.MQTT2_CFG7,"MQTT");
            _map.Add(MQTT.MQTT2_CFG8,"MQTT");
            _map.Add(MQTT.MQTT2_CFG9,"MQTT");
            _map.Add(MQTT.MQTT2_CFG10,"MQTT");
            _map.Add(MQTT.MQTT2_CFG11,"MQTT");
            _map.Add(MQTT.MQTT2_CFG12,"MQTT");
            _map.Add(MQTT.MQTT2_CFG13,"MQTT");
            _map.Add(MQTT.MQTT2_CFG14,"MQTT");
            _map.Add(MQTT.MQTT2_CFG15,"MQTT");
            _map.Add(MQTT.MQTT2_CFG16,"MQTT");
        
            // MBS_FILE
            _map.Add(MBS_FILE.FILE_IF_VERS,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_SPARE,"MBS_FILE");
            _map.Add(MBS_FILE.LOCK,"MBS_FILE");
            _map.Add(MBS_FILE.LOCKED_TIME,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_HANDLE,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_FLAGS,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_PATH,"MBS_FILE");
            _map.Add(MBS_FILE.LOCK_COPY1,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_HANDLE_COPY1,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_FLAGS_COPY1,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_TIME_0,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_TIME_1,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_SIZE,"MBS_FILE");
            _map.Add(MBS_FILE.LOCK_COPY2,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_HANDLE_COPY2,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_POS,"MBS_FILE");
            _map.Add(MBS_FILE.LOCK_COPY3,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_HANDLE_COPY3,"MBS_FILE");
            _map.Add(MBS_FILE.DIR_ITEM,"MBS_FILE");
            _map.Add(MBS_FILE.DIR_ITEM_FLAGS,"MBS_FILE");
            _map.Add(MBS_FILE.DIR_ITEM_NAME,"MBS_FILE");
            _map.Add(MBS_FILE.LOCK_COPY4,"MBS_FILE");
            _map.Add(MBS_FILE.FILE_HANDLE_COPY4,"MBS_FILE");
            _map.Add(MBS_FILE.DATA_LENGTH,"MBS_FILE");
            _map.Add(MBS_FILE.DATA,"MBS_FILE");
            _map.Add(MBS_FILE.ERROR,"MBS_FILE");

            return _map;
        }
    }
}
