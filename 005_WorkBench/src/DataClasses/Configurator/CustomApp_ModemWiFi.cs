/*
 * Holds five on/off options and converts them to and from one 16-bit register value, using bit
 * index 0 for remoteAccess, 1 for sms, 2 for email, 3 for dataLog and 4 for serverUpdates.
 * Building starts from zero and reading overwrites all five flags, so bits above index 4 are never
 * produced and are ignored when read.
 */
using Define.Utilities;

namespace WorkBench.DataClasses.Configurator
{
    public class CustomApp_ModemWiFi
    {
        public bool remoteAccess = false;
        public bool sms = false;
        public bool email = false;
        public bool dataLog = false;
        public bool serverUpdates = false;
        /// <summary>
        /// True exactly when GetRegisterValueFromSettings would return 0, since val starts at zero
        /// and no bit is set.
        /// </summary>
        public bool noneSelected { get { return (!remoteAccess && !sms && !email && !dataLog && !serverUpdates); } }

        public ushort GetRegisterValueFromSettings()
        {
            ushort val = 0;

            if (remoteAccess)
            {
                Helper.SetBit(0, ref val);
            }
            if (sms)
            {
                Helper.SetBit(1, ref val);
            }
            if (email)
            {
                Helper.SetBit(2, ref val);
            }
            if (dataLog)
            {
                Helper.SetBit(3, ref val);
            }
            if (serverUpdates)
            {
                Helper.SetBit(4, ref val);
            }
            return val;
        }

        /// <summary>
        /// Uses the same bit indices as GetRegisterValueFromSettings, so writing settings and
        /// reading them back round-trips all five flags.
        /// </summary>
        public void SetFromRegisterValue(ushort val)
        {
            remoteAccess = Helper.IsBitSet(0, val);
            sms = Helper.IsBitSet(1, val);
            email = Helper.IsBitSet(2, val);
            dataLog = Helper.IsBitSet(3, val);
            serverUpdates = Helper.IsBitSet(4, val);
        }
    }
}
