namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    internal partial class CurrentSession
    {
        /// <summary>
        /// Checks the connection and keeps it up, reconnecting when needed.
        /// </summary>
        internal bool VerifyIP21Connection(bool fForceReloadConnection)
        {
            return VerifyIP21Connection(fForceReloadConnection, false);
        }
    }
}
