/*
 * Subclasses AesTextEdit solely to give it its own default style key.
 */
using System.Windows;
using BelneLia.WpfControls.Engineering;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    public class MMTextEdit : AesTextEdit
    {
        static MMTextEdit()
        {
            // Theme lookup then seeks a style keyed to MMTextEdit rather than the inherited key.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMTextEdit), new FrameworkPropertyMetadata(typeof(MMTextEdit)));
        }      
    }
}
