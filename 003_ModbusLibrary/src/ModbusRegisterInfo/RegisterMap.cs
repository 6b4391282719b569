/*
 * Keeps RegisterInfo entries in lists keyed by group name, with the empty string as the default
 * group. Registers are looked up with a "group.name" string through GetReg or the indexer.
 */
using System;
using System.Collections.Generic;

namespace ModbusRegisterInfo
{
    /// <summary>
    /// Class used to easily find details about registers by group and name
    /// </summary>
    public class RegisterMap
    {
        public Dictionary<string, List<RegisterInfo>> groups = new Dictionary<string, List<RegisterInfo>>();

        public RegisterInfo this[string name]
        {
            get
            {
                return GetReg(name);
            }
        }

        public RegisterMap()
        {

        }

        public RegisterMap(RegisterInfo[] regs, string group = "")
        {
            groups.Add(group, new List<RegisterInfo>(regs));
        }

        public void Add(RegisterInfo reg, string group = "")
        {
            if(!groups.ContainsKey(group))
            {
                groups.Add(group, new List<RegisterInfo>());
            }

            // Duplicates are not rejected; a lookup returns the first register with a matching
            // name.
            groups[group].Add(reg);
        }

        public void AddRange(RegisterInfo[] regs, string group = "")
        {
            if (!groups.ContainsKey(group))
            {
                groups.Add(group, new List<RegisterInfo>());
            }

            groups[group].AddRange(regs);
        }

        public RegisterInfo GetReg(string name)
        {
            // The split is at the last dot, so "Pump.Motor.Speed" looks in group "Pump.Motor" for
            // "Speed", while "Speed" looks in group "". An unknown group or name yields null.
            int i = name.LastIndexOf(".");
            string groupName = "";

            if(i >= 0)
            {
                groupName = name.Substring(0, i);
                i++;
            }
            else
            {
                i = 0;
            }

            string regName = name.Substring(i);

            if (!groups.ContainsKey(groupName)) return null;

            return groups[groupName]?.Find(r => r.Name == regName);
        }
    }
}
