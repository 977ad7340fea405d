namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// This is an enumeration of the different type of simulator engines.
    /// Each simulation engime type is associated with a simulator thus allowing 
    /// the client to infer which simulator can execute.
    /// This enumeration is used by the context to determine the type of simulator
    /// that is loaded.  The simulator is respponsible for setting the value
    /// when it loads.
    /// </summary>
    public enum ApplicationType
    {
        /// <summary>
        /// Values are explicit and match the Simulator enum numerically, 0 for LanroVex and 1 for
        /// HYSYS.
        /// </summary>
        LanroVex = 0, RensaVex = 1, Desktop, Spreadsheet, Analytics, Hysys = RensaVex, Visio = 5
    }
}
