/*
 * Holds RegisterInfo entries for system-info registers, filled by reflection from a Nim3Map. The
 * map constructor walks the public properties of the instance's runtime type. For each group key
 * equal to WIFI, SYS_INFO or MODBUS.OMMITTED, it looks up "group.PropertyName", and a non-null hit
 * becomes a RegisterInfo bound to the map's slave address. Properties with no hit stay null, as
 * all do after the parameterless constructor. The full type name is
 * WorkBench.RegMaps.RegMaps.SysInfoRegMap because of the nested namespace.
 */
using ModbusRegisterInfo;
using System.Reflection;
using Define;

namespace WorkBench.RegMaps
{
    namespace RegMaps
    {
        public class SysInfoRegMap
        {
            private RegisterInfo _AUTH_LEVEL = null;

            private RegisterInfo _DEVICE_NAME = null;
            private RegisterInfo _DEVICE_FW = null;
            private RegisterInfo _SERIAL = null;
            private RegisterInfo _HW_PLATFORM = null;

            private RegisterInfo _FEATURE_ENABLE_1 = null;
            private RegisterInfo _FEATURE_DISABLE_1 = null;
            private RegisterInfo _FEATURE_LOCK_1 = null;
            private RegisterInfo _FEATURE_LOCK_CONFIRM_1 = null;

            private RegisterInfo _FEATURE_ENABLE_2 = null;
            private RegisterInfo _FEATURE_LOCK_2 = null;

            private RegisterInfo _SYSTEM_COMMAND = null;


            /// <summary>
            /// Leaves every register null; properties can then be set one by one.
            /// </summary>
            public SysInfoRegMap() { }

            public SysInfoRegMap(Nim3Map map)
            {
                var mapGroups = map.map.groups.Keys;
                // Only public properties are found, not the private fields, so a register needs a
                // public property to be filled. Any public property whose name matches a map key
                // must accept a RegisterInfo, or SetValue throws.
                var properties = this.GetType().GetProperties();

                foreach (var m in properties)
                {
                    // When a name exists in several of the three groups, each hit overwrites the
                    // previous one, so the last matching group in key order wins.
                    foreach (var g in mapGroups)
                    {
                        if (!(g == "WIFI" || g == "SYS_INFO" || g == "MODBUS.OMMITTED") )
                        {
                            continue;
                        }

                        // Example: property SERIAL in group SYS_INFO gives the key
                        // "SYS_INFO.SERIAL".
                        string mapKey = g + "." + m.Name;
                        if (map[mapKey] != null)
                        {
                            RegisterInfo newRI = new RegisterInfo(map[mapKey], map.SlaveAddress);
                            m.SetValue(this, newRI);
                        }
                    }
                }
            }

            /// <summary>
            /// Each property name doubles as a map key suffix, so renaming a property changes which
            /// map entry fills it.
            /// </summary>
            public RegisterInfo DEVICE_NAME
            {
                get { return _DEVICE_NAME; }
                set { _DEVICE_NAME = value; }
            }

            public RegisterInfo DEVICE_FW
            {
                get { return _DEVICE_FW; }
                set { _DEVICE_FW = value; }
            }

            public RegisterInfo SERIAL
            {
                get { return _SERIAL; }
                set { _SERIAL = value; }
            }

            public RegisterInfo HW_PLATFORM
            {
                get { return _HW_PLATFORM; }
                set { _HW_PLATFORM = value; }
            }

            public RegisterInfo FEATURE_ENABLE_1
            {
                get { return _FEATURE_ENABLE_1; }
                set { _FEATURE_ENABLE_1 = value; }
            }

            public RegisterInfo FEATURE_DISABLE_1
            {
                get { return _FEATURE_DISABLE_1; }
                set { _FEATURE_DISABLE_1 = value; }
            }

            public RegisterInfo FEATURE_LOCK_1
            {
                get { return _FEATURE_LOCK_1; }
                set { _FEATURE_LOCK_1 = value; }
            }

            public RegisterInfo FEATURE_LOCK_CONFIRM_1
            {
                get { return _FEATURE_LOCK_CONFIRM_1; }
                set { _FEATURE_LOCK_CONFIRM_1 = value; }
            }

            public RegisterInfo FEATURE_ENABLE_2
            {
                get { return _FEATURE_ENABLE_2; }
                set { _FEATURE_ENABLE_2 = value; }
            }

            public RegisterInfo FEATURE_LOCK_2
            {
                get { return _FEATURE_LOCK_2; }
                set { _FEATURE_LOCK_2 = value; }
            }

            public RegisterInfo SYSTEM_COMMAND
            {
                get { return _SYSTEM_COMMAND; }
                set { _SYSTEM_COMMAND = value; }
            }

            public RegisterInfo AUTH_LEVEL
            {
                get { return _AUTH_LEVEL; }
                set { _AUTH_LEVEL = value; }
            }
        }
    }
}
