/*
 * Charge tool whose clicks step an atom's charge or valence up by one, wrapping past the upper
 * end.
 */
namespace BelneLia.LanroVex.MolecularDrawing.Tools
{
    public class EditorChargeIncreaseTool : EditorChargeTool
    {
        public EditorChargeIncreaseTool() : base(1) { }
    }
}
