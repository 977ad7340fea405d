/*
 * Public factory for molecule render and drawing engines; each call constructs and returns a new
 * engine instance.
 */
using BelneLia.LanroVex.MolecularDrawing.Serialization;

namespace BelneLia.LanroVex.MolecularDrawing.Interop
{
    public static class MolecularEditorNetEngine
    {
        #region Methods

        public static IMoleculeRenderEngine CreateMoleculeRenderEngine()
        {
            return new AspenMoleculeRenderEngine();
        }

        public static IMoleculeDrawingEngine CreateMoleculeDrawingEngine()
        {
            return new AspenMoleculeDrawingEngine(); 
        }

        #endregion
    }
}
