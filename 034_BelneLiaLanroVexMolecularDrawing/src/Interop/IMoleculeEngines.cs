using System.Windows;
using BelneLia.LanroVex.Infrastructure;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.LanroVex.MolecularDrawing.Interop
{
    /// <summary>
    /// The molecular editor as the hosts call it: open the editor window, check a mole file, make
    /// pictures and connection tables (the members of the LanroVex IMolecularEditorPresenter).
    /// </summary>
    public interface IMoleculeDrawingEngine : IMolecularEditorPresenter
    {
    }

    /// <summary>
    /// Renders a molecule given as mole file lines or SMILES notation.
    /// </summary>
    public interface IMoleculeRenderEngine
    {
        double FontSize { get; set; }

        IMoleculeImage GetMoleculeImage(string[] moleFileLines);

        IMoleculeImage GetMoleculeImage(string smilesNotation);
    }

    /// <summary>
    /// A rendered molecule: its source lines, its size, its vector drawing and its bitmap.
    /// </summary>
    public interface IMoleculeImage
    {
        string[] MoleFileLines { get; }

        Size Size { get; }

        DrawingVisual VectorImage { get; }

        RenderTargetBitmap BitmapImage { get; }
    }
}
