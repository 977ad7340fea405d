using System.Windows.Controls;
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

        /// <summary>The casing typed text is turned into.</summary>
        public CharacterCasing CharacterCasing { get; set; }

        /// <summary>The casing the value is shown in.</summary>
        public AesDisplayedCase DisplayedCase { get; set; }

        /// <summary>Copied text of the cells is trimmed of surrounding blanks.</summary>
        public bool TrimCopy { get; set; }
    }
}
