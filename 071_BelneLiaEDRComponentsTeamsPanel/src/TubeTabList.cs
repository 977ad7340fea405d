namespace BelneLia.EDR.Components.TeamsPanel
{
    /// <summary>
    /// Positions of the panel form's tabs, in the order PanelFormViewModel adds them.
    /// </summary>
    public enum TubeTabList
    {
        RTFPanelTabViewModel = 0,
        PanelTabViewModel = 1
    }
}
