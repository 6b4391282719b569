namespace WorkBench.UI.Configurator.ModemWiFi
{
    /// <summary>
    /// Modem or WiFi signal
    /// </summary>
    public enum AppSignal : byte
    {
        _0to2,
        _3to4,
        _5to6,
        _7to8,
        _9to16,

        HIDDEN = 0xFF,
    }

	/// <summary>
	/// The state of the modem's name resolution
	/// </summary>
	public enum DNSState : byte
	{
		/// <summary>
		/// The device is able to resolve DNS names
		/// </summary>
		GOOD,
		/// <summary>
		/// The device is not able to resolve DNS names
		/// </summary>
		BAD,
		/// <summary>
		/// The device is resolving a DNS name
		/// </summary>
		TRYING,

		/// <summary>
		/// The state is not available
		/// </summary>
		HIDDEN = 0xFF
	}

    /// <summary>
    /// This defines the different tabs supported in the Modem/WiFi/XPortPro user control
    /// </summary>
    public enum ModemWiFiXPortTab
    {
        MODEM,
        WIFI,
        XPORT_PRO,
        REMOTE_ACCESS,
        CONTACTS,
        ALARMS,
        DATALOG,
        SERVER_UPDATE,
        XIVELY,
        ETHERNET,

        NONE = 0xFF
    }
}
