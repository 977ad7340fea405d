/*
 * Event delegate that passes CxsMessageEventArgs from the CydaRa namespace.
 */
using BelneLia.CydaRa;

namespace BelneLia.ASWXL.ZALDETIA
{
    public delegate void SolveCxsEventHandler(object sender, CxsMessageEventArgs e);
}
