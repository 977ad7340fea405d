namespace BelneLia.Visualisation.CommonShell
{
    public enum ShellNavigationMode 
    {
        /// <summary>
        /// Navigation screens are added as tabs containing the currently displayed screen
        /// </summary>
        MixedViews,

        /// <summary>
        /// Navigation screens are added as tabs containing the currently displayed screen
        /// </summary>
        MixedViewsNoAutoOpen,

        /// <summary>
        /// Navigation screens replace the currently displayed screen
        /// </summary>
        ExclusiveViews,

        // The names the shell's main window uses for the same modes.
        MultiWindow = MixedViews,
        SingleWindow = MixedViewsNoAutoOpen,
        SwitchWorkspaceBySelectedGroup = ExclusiveViews,
        WorkspaceOnly = ExclusiveViews,
    }
}
