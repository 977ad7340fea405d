/*
 * Subclasses AesUnitsEdit solely to give it its own default style key.
 */
using System.Windows;
using BelneLia.WpfControls.Engineering;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    public class MMUnitsEdit : AesUnitsEdit
    {
        static MMUnitsEdit()
        {
            // Theme lookup then seeks a style keyed to MMUnitsEdit rather than the inherited key.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMUnitsEdit), new FrameworkPropertyMetadata(typeof(MMUnitsEdit)));
        }      
    }
}
