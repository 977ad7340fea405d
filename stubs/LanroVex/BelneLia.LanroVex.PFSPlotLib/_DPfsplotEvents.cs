// Stand-in for the PFS plot control's type library: the events the plot fires (its source interface). Pointer
// positions are in control pixels and in plot units (the coordinate text: one "x=", "y=", "z=" line each, z = 1 - x - y);
// an object id of 0 means no plot object.
namespace BelneLia.LanroVex.PFSPlotLib
{
    public interface _DPfsplotEvents
    {
        void KeyUp(short keyCode);

        void PointerLocation(short ix, short iy, string coordinate);

        void PointerExit();

        void OnClick(short ix, short iy, double x, double y, short objectID);

        void OnRBClick(short objectID);

        void Scrolled();

        void RegionDefined();
    }
}
