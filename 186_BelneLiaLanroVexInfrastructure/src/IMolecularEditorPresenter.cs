namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Molecular editor on molfiles passed as arrays of lines.
    /// </summary>
    public interface IMolecularEditorPresenter
    {
        /// <summary>
        /// Opens the editor with no molfile given and returns nothing.
        /// </summary>
        void SimplyOpenMolecularEditor();

        /// <summary>
        /// Open the Molecular Editor and load a molfile.
        /// </summary>
        /// <param name="molefileContentAsLines">lines of a molfile to be loaded</param>
        /// <param name="forTDE">Whether this is used for TDE</param>
        /// <param name="fragmentName">fragment name</param>
        /// <param name="fragmentConsistency">fragment consistency</param>
        /// <param name="changed">whether the molecule is changed since loaded</param>
        /// <returns>resulting molfile</returns>
        string[] OpenMolecularEditor(string[] molefileContentAsLines, bool forTDE, ref string fragmentName, out int fragmentConsistency, out bool changed);

        /// <summary>
        /// Check a molfile.
        /// </summary>
        /// <param name="molefileContentAsLines">lines of a molfile to be checked</param>
        /// <param name="fragmentConsistency">fragment consistency</param>
        /// <returns>resulting molfile</returns>
        string[] CheckMolecularEditor(string[] molefileContentAsLines, out int fragmentConsistency);

        /// <summary>
        /// Create a bitmap for molfile
        /// </summary>
        /// <param name="molefileContentAsLines">lines of a molfile</param>
        /// <returns>bitmap object</returns>
        object CreateBitmapForMolefile(string[] molefileContentAsLines);

        /// <summary>
        /// Create a bitmap for molfile, for a given size
        /// </summary>
        /// <param name="molefileContentAsLines">lines of a molfile</param>
        /// <param name="width">Bitmap width</param>
        /// <param name="height">Bitmap height</param>
        /// <returns>bitmap object</returns>
        object CreateBitmapForMolefileInSpecialSize(string[] molefileContentAsLines, double width, double height);

        /// <summary>
        /// Generate the connection table of the molfile
        /// </summary>
        /// <param name="molefileContentAsLines">lines of a molfile</param>
        /// <param name="startAtomIndexes">Connection table: Starting atom numbers</param>
        /// <param name="endAtomIndexes">Connection table: Ending atom numbers</param>
        /// <param name="startAtomSymbols">Connection table: Starting atom symbols</param>
        /// <param name="endAtomSymbols">Connection table: Ending atom symbols</param>
        /// <param name="bondTypes">Connection table: Bond types</param>
        /// <param name="formulaAtomSymbols">Chemical Formula: Atom symbols</param>
        /// <param name="formularAtomCounts">Chemical Formula: Atom count</param>
        void GenerateConnectionTable(string[] molefileContentAsLines, out int[] startAtomIndexes, out int[] endAtomIndexes, out string[] startAtomSymbols, out string[] endAtomSymbols, out int[] bondTypes, out string[] formulaAtomSymbols, out int[] formularAtomCounts);
    }
}
