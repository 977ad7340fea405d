/*
 * Subclasses AesTextBlock solely to give it its own default style key.
 */
using System.Windows;
using BelneLia.WpfControls.Engineering;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    public class MMTextBlock : AesTextBlock
    {
        static MMTextBlock()
        {
            // Theme lookup then seeks a style keyed to MMTextBlock rather than the inherited key.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMTextBlock), new FrameworkPropertyMetadata(typeof(MMTextBlock)));
        }      
    }
}
