using System.Windows;
using System.Windows.Controls;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// A group box that holds the option buttons of one variable.
    /// </summary>
    public class AesOptionGroup : GroupBox
    {
        static AesOptionGroup()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesOptionGroup), new FrameworkPropertyMetadata(typeof(AesOptionGroup)));
        }
    }
}
