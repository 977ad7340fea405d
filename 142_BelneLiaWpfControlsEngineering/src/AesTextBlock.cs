using System.Windows;
using System.Windows.Controls;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// A read-only text of an engineering form, styled by its own key.
    /// </summary>
    public class AesTextBlock : Control
    {
        public static readonly DependencyProperty TextProperty = TextBlock.TextProperty.AddOwner(typeof(AesTextBlock));

        static AesTextBlock()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesTextBlock), new FrameworkPropertyMetadata(typeof(AesTextBlock)));
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }
}
