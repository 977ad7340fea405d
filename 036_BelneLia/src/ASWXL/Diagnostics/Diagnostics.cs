using System;

namespace BelneLia.ASWXL.Diagnostics
{
    #region EVENT DELEGATES USED WITH DIAGNOSTICS CLASSES

    /// <summary>
    /// Delegate used to replace main-program code for the updating of the log file appenders text box.
    /// </summary>
    public delegate void LogAppenderTextHandler(object sender, AppendLogEventArgs args);

    /// <summary>
    /// Delegate used to notify about logging events.
    /// </summary>
    public delegate void LoggingEventHandler(object sender, LoggingEventArgs args);

    #endregion
}
