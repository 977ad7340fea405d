namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    /// <summary>
    /// The direction of the arrow
    /// </summary>
    public enum ArrowDirection
    {
        /// <summary>
        /// Right-Pointing Arrow
        /// </summary>
        Right,
        /// <summary>
        /// Left Pointing Arrow
        /// </summary>
        Left
    }
}
