using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// A read-only text of an engineering form, styled by its own key.
    /// </summary>
    [ContentProperty("Text")]
    public class AesTextBlock : Control
    {
        public static readonly DependencyProperty TextProperty = TextBlock.TextProperty.AddOwner(typeof(AesTextBlock));
        public static readonly DependencyProperty TextWrappingProperty = TextBlock.TextWrappingProperty.AddOwner(typeof(AesTextBlock));

        static AesTextBlock()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesTextBlock), new FrameworkPropertyMetadata(typeof(AesTextBlock)));
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public TextWrapping TextWrapping
        {
            get { return (TextWrapping)GetValue(TextWrappingProperty); }
            set { SetValue(TextWrappingProperty, value); }
        }
    }
}
