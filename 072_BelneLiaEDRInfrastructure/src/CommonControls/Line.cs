using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Line is used to store LinePiece inside
    /// </summary>
    internal class Line : List<LinePiece>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Line"/> class.
        /// </summary>
        public Line()
        {
            // Lines need alignment unless the generator clears this flag, which it does for lines
            // without "=".
            this.NeedAlign = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [need align].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [need align]; otherwise, <c>false</c>.
        /// </value>
        public bool NeedAlign { get; set; }
    }
}
