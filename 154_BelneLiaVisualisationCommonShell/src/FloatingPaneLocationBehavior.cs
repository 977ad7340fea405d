/*
 * Choices for how a floating pane's location is picked.
 */
namespace BelneLia.Visualisation.CommonShell
{
    public enum FloatingPaneLocationBehavior
    {
        Auto,
        AutoBelowRibbon,
    }
}
