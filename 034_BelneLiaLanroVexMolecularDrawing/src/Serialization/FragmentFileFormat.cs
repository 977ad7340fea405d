using BelneLia.LanroVex.MolecularDrawing.Data;

namespace BelneLia.LanroVex.MolecularDrawing.Serialization
{
    public enum FragmentFileFormat
    {
        MoleFile,
        SmilesFile
    }

    /// <summary>
    /// Reads the lines of a fragment file into a fragment laid out for the given canvas.
    /// </summary>
    public interface IFragmentReader
    {
        Fragment Read(string[] contents, MolecularDrawingCanvas reference);
    }

    /// <summary>
    /// Writes a fragment drawn on the given canvas to the lines of a fragment file.
    /// </summary>
    public interface IFragmentWriter
    {
        string[] Save(Fragment fragment, MolecularDrawingCanvas reference);
    }
}
