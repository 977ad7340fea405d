namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// The screen of a tab that has nothing to show yet (a new tab); it is left out of the navigation history.
    /// </summary>
    public class EmptyScreenContentControl : ScreenContentControl
    {
        public EmptyScreenContentControl()
        {
            ScreenFactoryKey = "EmptyScreen";
            Header = CommonShellResources.EmptyScreenContent_Header;
        }
    }

    /// <summary>
    /// Stands in a pane whose screen was closed, so the pane can be reused for the next screen.
    /// </summary>
    public class ClosedScreenPlaceholder : ScreenContentControl
    {
        public const string FactoryKey = "ClosedScreenPlaceholder";

        public ClosedScreenPlaceholder()
        {
            ScreenFactoryKey = FactoryKey;
        }
    }

    /// <summary>
    /// Stands in a pane that a restored layout made before its screen is created.
    /// </summary>
    public class RestoredScreenPlaceholder : ScreenContentControl
    {
        public RestoredScreenPlaceholder()
        {
            Header = CommonShellResources.RestoredScreen_Header;
        }
    }
}
