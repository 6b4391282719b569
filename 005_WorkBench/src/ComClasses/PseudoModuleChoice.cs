namespace WorkBench.ComClasses
{
    /// <summary>
    /// Value written to RegMap_Zen16.modulePseudoSource_1st + channel. Device reads the same registers
    /// back as AltModuleConfig: Primaries gives vp_gpm (the secondary becomes pseudo), Secondaries gives
    /// vp_totalized (module and secondary pseudo).
    /// </summary>
    enum PseudoModuleChoice
    {
        None = 0,
        Primaries = 2,
        Secondaries = 3,
    }
}
