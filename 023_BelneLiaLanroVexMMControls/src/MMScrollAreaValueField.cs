using System.Windows;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column that shows and edits the value of a variable.
    /// </summary>
    public class MMScrollAreaValueField : MMScrollAreaField
    {
        /// <summary>The longest text the cell takes; zero means no limit.</summary>
        public virtual int MaxLength { get; set; }

        /// <summary>How the cell's editor masks its input.</summary>
        public virtual AesMaskOption Mask { get; set; }
    }
}
