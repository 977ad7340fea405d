/*
 * Legend placement flags: each member is its own bit, so positions combine, e.g. Left | Top gives
 * 0x009.
 */
using System;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    [Flags]
    public enum SpecPlotLegendPosition
    {
        None = 0x000,
        Left = 0x001,
        Centre = 0x002,
        Right = 0x004,
        Top = 0x008,
        Middle = 0x010,
        Bottom = 0x020,
        Inside = 0x040,
        Floating = 0x080,
        NotVisible = 0x100
    }
}
