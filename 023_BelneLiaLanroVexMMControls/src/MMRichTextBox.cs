using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The rich text editor of <see cref="MMLinkableDescription"/> (its PART_editControl).
    /// </summary>
    public class MMRichTextBox : RichTextBox
    {
        static MMRichTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMRichTextBox), new FrameworkPropertyMetadata(typeof(MMRichTextBox)));
        }
    }
}
