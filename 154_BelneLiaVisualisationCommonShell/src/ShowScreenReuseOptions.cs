/*
 * Reuse choices when showing a screen: none, the current window or all windows. Every later name
 * is an alias for one of these three values.
 */
namespace BelneLia.Visualisation.CommonShell
{
    public enum ShowScreenReuseOptions
    {
        None,
        CurrentWindow,
        AllWindows,

        // The names the shell's main window uses for the same options.
        LookInThisWindow = CurrentWindow,
        /// <summary>
        /// Aliases share the same underlying number, so code cannot tell them apart at run time.
        /// ToString on an aliased value may return any name with that value, and a switch can use
        /// only one name for each value.
        /// </summary>
        LookInOtherWindows = AllWindows,
        ReuseIfSameScreenTypeExists = AllWindows,
        AddContent = CurrentWindow,
        NewInBackground = None,
        ReuseByFactoryKey = AllWindows,
        ReuseCreated = AllWindows,
        ShowDiffParamsInUniqueTab = AllWindows,
        AtLocation = CurrentWindow,
        ForceCreateNew = None,
        Always = AllWindows,
        UpdateExisting = AllWindows,
        Replace = AllWindows,
        TabNamesMatch = AllWindows,
        CreateNew = None, CreateNewScreen = None, Open = AllWindows, Reuse = AllWindows, ReuseIfAvailable = AllWindows, ShowTabInActiveWindow = CurrentWindow,
        ReuseAny = AllWindows,
        // The name the batch separation unit procedure summary uses.
        ReuseExistingMatchingFactoryKeyAndSubject = AllWindows,
        JustActivate = AllWindows,
        ReuseAnyWhere = AllWindows,
        ReuseFirstMatching = AllWindows,
        SwitchToExisting = AllWindows,
    }
}
