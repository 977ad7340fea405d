/*
 * Six selection choices, five of them mouse drags with modifier keys; None is zero.
 */
namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive
{
    public enum AxisSelectionMode
    {
        None,
        MouseDrag,
        CtrlEnabledMouseDrag,
        ShiftEnabledMouseDrag,
        CtrlShiftEnabledMouseDrag,
        CtrlShiftSameUsageEnabledMouseDrag
    }
}
