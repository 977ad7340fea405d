/*
 * Registers MMLabel under its own default style key, so WPF looks up a style for MMLabel rather
 * than for AesLabel.
 */
using BelneLia.WpfControls.Engineering;

using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMLabel : AesLabel
    {
        static MMLabel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMLabel ), new FrameworkPropertyMetadata(typeof(MMLabel )));
        }
    }   
}
