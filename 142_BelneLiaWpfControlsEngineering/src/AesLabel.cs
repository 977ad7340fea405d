using System.Windows;
using System.Windows.Controls;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// A label of an engineering form; the theme styles it by its own key.
    /// </summary>
    public class AesLabel : Label
    {
        static AesLabel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesLabel), new FrameworkPropertyMetadata(typeof(AesLabel)));
        }
    }
}
