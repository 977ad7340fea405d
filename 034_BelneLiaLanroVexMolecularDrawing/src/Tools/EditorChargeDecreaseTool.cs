/*
 * Charge tool whose clicks step an atom's charge or valence down by one, wrapping past the lower
 * end.
 */
namespace BelneLia.LanroVex.MolecularDrawing.Tools
{
    public class EditorChargeDecreaseTool : EditorChargeTool
    {
        public EditorChargeDecreaseTool() : base(-1) { }
    }
}
