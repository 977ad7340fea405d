namespace Belnelia.EnterpriseConnect.MelneLio
{
    /// <summary>
    /// Signature for callbacks that receive one log4net logging event.
    /// </summary>
    public delegate void LogEventHandler(log4net.Core.LoggingEvent loggingEvent);
}
