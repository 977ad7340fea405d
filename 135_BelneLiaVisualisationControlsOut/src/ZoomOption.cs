/*
 * Three zoom choices with aliases; Always and AutoFocus both equal Enabled, so they compare equal.
 */
namespace BelneLia.Visualisation.Controls.OutlookDateAxis
{
    public enum ZoomOption
    {
        Enabled,
        EnabledWithCtrlPressed,
        Disabled,
        // Names the Gantt control uses.
        Always = Enabled,
        Ctrl = EnabledWithCtrlPressed,
        AutoFocus = Enabled
    }
}
