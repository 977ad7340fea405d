using System.ComponentModel;
using System.Windows;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Print page settings.
    /// </summary>
    public class PrintPageSettings
    {
        /// <summary>
        /// Margin scale - this scale must be used when print margins are applied to the document.
        /// </summary>
        private const double MarginScale = 96.0;

        /// <summary>
        /// Gets or sets the size of the paper.
        /// </summary>
        /// <value>The size of the paper.</value>
        [DefaultValue(null)]
        public string PaperSize { get; set; }

        /// <summary>
        /// Gets or sets the paper source.
        /// </summary>
        /// <value>The paper source.</value>
        [DefaultValue(null)]
        public string PaperSource { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is landscape.
        /// </summary>
        /// <value><c>true</c> if this instance is landscape; otherwise, <c>false</c>.</value>
        [DefaultValue(false)]
        public bool IsLandscape { get; set; }

        /// <summary>
        /// Gets or sets the margin.
        /// </summary>
        /// <value>The margin.</value>
        [DefaultValue(null)]
        public Thickness? Margin { get; set; }

    }
}
