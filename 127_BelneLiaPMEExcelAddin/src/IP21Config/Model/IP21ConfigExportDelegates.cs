using System.Collections.Generic;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    /// <summary>
    /// Returns the status rows the export has collected so far.
    /// </summary>
    public delegate List<object[]> GetStatusUpdates();

    /// <summary>
    /// Polled by the export between chunks; true stops it.
    /// </summary>
    public delegate bool CancelOperation();
}

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    /// <summary>
    /// Returns the query text that installs a procedure on the IP.21 server.
    /// </summary>
    public delegate string GetProcedureDefText();
}
