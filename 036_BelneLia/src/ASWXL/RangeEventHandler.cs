/*
 * Event delegate that passes a RangeEventArgs alongside the sender.
 */
namespace BelneLia.ASWXL
{
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
}
