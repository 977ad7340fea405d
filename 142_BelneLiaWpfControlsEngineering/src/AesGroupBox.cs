using System.Windows;
using System.Windows.Controls;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// A group box of an engineering form, styled by its own key.
    /// </summary>
    public class AesGroupBox : GroupBox
    {
        static AesGroupBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesGroupBox), new FrameworkPropertyMetadata(typeof(AesGroupBox)));
        }
    }
}
