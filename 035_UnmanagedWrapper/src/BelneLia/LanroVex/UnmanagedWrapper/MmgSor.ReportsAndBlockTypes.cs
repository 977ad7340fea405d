namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// Engine reports written to a file (EO errors, incomplete flowsheet) and the block type list.
    /// </summary>
    public partial class MmgSor
    {
        public static void GetEditorTempFileNameM(out string fileName)
        {
            Module1.GetEditorTempFileName(out fileName);
        }

        /// <summary>
        /// Writes the EO error messages to the file; returns how many were written.
        /// </summary>
        public static int MDerrmsgM(string fileName)
        {
            return Module1.MDerrmsg(fileName);
        }

        public static int CCgrahlpM(string fileName)
        {
            return Module1.CCgrahlp(fileName);
        }

        /// <summary>
        /// The type name at index; 0 past the end of the list.
        /// </summary>
        public static int EVlsttp2M(int index, out string typeName)
        {
            return Module1.EVlsttp2(index, out typeName);
        }

        public static void EVclstp2M(string typeName)
        {
            Module1.EVclstp2(typeName);
        }
    }
}
