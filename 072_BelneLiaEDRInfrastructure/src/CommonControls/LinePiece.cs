namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// used to detail inside a TempLine
    /// </summary>
    internal class LinePiece
    {
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public LinePieceType Type { get; set; }

        /// <summary>
        /// Gets a value indicating whether [need render].
        /// </summary>
        /// <value><c>true</c> if [need render]; otherwise, <c>false</c>.</value>
        public bool NeedRender
        {
            // Pieces typed Text or EqualSign are still plain and open to Greek/unit splitting. Any
            // other type is treated as already rendered and is skipped.
            get { return this.Type != LinePieceType.Text && this.Type != LinePieceType.EqualSign; }
        }

        /// <summary>
        /// Gets or sets the offset.
        /// </summary>
        /// <value>The offset.</value>
        public LinePieceOffSet OffSet { get; set; }
    }
}
