namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Specifies the copy mode for the Windows Clipboard.
    /// </summary>
    public enum GridControlClipboardCopyMode
    {
        /// <summary>
        /// No cells that are copied to the Clipboard.
        /// </summary>
        None,

        /// <summary>
        /// No headers are included with cells that are copied to the Clipboard.
        /// </summary>
        ExcludeHeader,

        /// <summary>
        /// All the headers are included with cells that are copied to the Clipboard.
        /// </summary>
        IncludeHeader,

        /// <summary>
        /// Mode is set to <see cref="IncludeHeader"/> when multiple cells, a column, or multiple columns are selected. If only an individual cell has focus and mode is copied to the Clipboard, the header is included.
        /// </summary>
        IncludeHeaderOnlyWhenColumnSelected,

        RowAndColumns = IncludeHeaderOnlyWhenColumnSelected,

        CopyAsCellValue = ExcludeHeader
    }
}
