using System.Data.SQLite;
using System.Diagnostics.CodeAnalysis;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator.DataViewer
{
    #region Enums

    /// <summary>
    /// This is the list of available graph types for the data viewer
    /// </summary>
    public enum DVGraphType
    {
        MAIN,
        CHAN,
        DIST,
        LIST,

        NULL
    }
    /// <summary>
    /// This is the list of available section types for the data viewer
    /// </summary>
    public enum DVSectionType
    {
        CHANNELS,
        DI_TOT,
        AUX,
        DEVICE,

        NULL
    }
    /// <summary>
    /// This is the list of available source types for the data viewer
    /// </summary>
    public enum DVSourceType
    {
        ONLINE,
        OFFLINE,

        NULL
    }

    /// <summary>
    /// This defines the states the data viewer can be in
    /// </summary>
    public enum DVState
    {
        // Online
        ONLINE_INIT_DL,
        ONLINE_INIT_PROCESSING,
        ONLINE_DISPLAYING_PENDING_BACKLOG,
        ONLINE_BACKLOG_DL,
        ONLINE_DISPLAYING_UPTODATE,

        // Offline
        OFFLINE_SELECT_SOURCE,
        OFFLINE_PROCESSING,
        OFFLINE_DISPLAYING,

        NONE
    }
    #endregion
}
