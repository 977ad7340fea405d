namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// Running status of a unit procedure in the ADS results: not started, running, or done.
    /// </summary>
    public enum UnitProcedureRunningStatus
    {
        Off,
        On,
        Done
    }
}
