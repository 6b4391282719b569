namespace WorkBench.DataClasses
{
    /// <summary>
    /// Module source codes read from 8514 (modules) and 8567 (onboard inputs). No register list gives
    /// the numbers; they follow the IMtype register numbering of the same module kinds.
    /// </summary>
    public enum ModuleSource_Zen16
    {
        isolated_current = 1,
        non_isolated_current = 2,
        rio_ao = 3,
        onboard_current = 4,
        onboard_100kohms = 5,
        onboard_250kohms = 6,
        onboard_pressure = 7,
        onboard_ntc = 8,
        rio_conductance = 9,
        rio_cond_temp_probe = 10,
        rio_cond_orp = 11,
        rio_cond_ph = 12,
        rio_relay = 13,
        rio_quad_4_20mA = 14,
        rio_v_sp_2 = 15,
    }

    /// <summary>
    /// Pseudo configuration of each module, read from 8580 (firmware 3.4.15 and later):
    /// vp_pseudo makes the module pseudo, vp_gpm its secondary, vp_totalized both.
    /// </summary>
    public enum AltModuleConfig
    {
        vp_pseudo = 1,
        vp_gpm = 2,
        vp_totalized = 3,
    }
}
