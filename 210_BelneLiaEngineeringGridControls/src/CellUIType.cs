namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Ui cell types in the grid
    /// </summary>
    public enum CellUIType
    {
        /// <summary>
        /// Not specfied type
        /// </summary>
        Unknown,

        /// <summary>
        /// PlainText type
        /// </summary>
        PlainText,

        /// <summary>
        /// CheckBox type
        /// </summary>
        CheckBox,

        /// <summary>
        /// ComboBox type
        /// </summary>
        ComboBox,

        /// <summary>
        /// Generic type: the cell shows the column's own template
        /// </summary>
        Generic,

        /// <summary>
        /// Default type: not specified
        /// </summary>
        Default = Unknown,

        None = Unknown,
        Standard = PlainText
    }
}
