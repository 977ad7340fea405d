namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>How an input control shows its foreground.</summary>
    public enum ControlStatus
    {
        Normal,
        ReadOnly,
        Error
    }

    /// <summary>The visual effect on an input control.</summary>
    public enum ControlEffectStatus
    {
        None,
        Highlighted
    }
}
