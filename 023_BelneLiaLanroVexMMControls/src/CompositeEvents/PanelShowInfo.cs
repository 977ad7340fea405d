namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// Legacy flags for DisplayFormEventArgs.LegacyFlags on how a panel form is shown. HideOnLaunch
    /// is a bit outside the mode (0-5) and the 8/16/32 flags, so the form keeps the default mode.
    /// </summary>
    public enum PanelShowInfo : short
    {
        HideOnLaunch = 64
    }
}
