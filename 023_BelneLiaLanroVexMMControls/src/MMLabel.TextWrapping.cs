using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMLabel
    {
        /// <summary>
        /// How text content wraps; any value but NoWrap shows the text in a wrapping text block.
        /// </summary>
        public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register(
            "TextWrapping", typeof(TextWrapping), typeof(MMLabel),
            new FrameworkPropertyMetadata(TextWrapping.NoWrap, OnTextWrappingChanged));

        public TextWrapping TextWrapping
        {
            get { return (TextWrapping)GetValue(TextWrappingProperty); }
            set { SetValue(TextWrappingProperty, value); }
        }

        /// <summary>Text shown as the label's content.</summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(MMLabel),
            new FrameworkPropertyMetadata(null, (d, e) => ((MMLabel)d).Content = e.NewValue));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        static void OnTextWrappingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var label = (MMLabel)d;
            if (label.TextWrapping == TextWrapping.NoWrap)
            {
                label.ClearValue(ContentTemplateProperty);
                return;
            }
            var text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding());
            text.SetValue(TextBlock.TextWrappingProperty, label.TextWrapping);
            label.ContentTemplate = new DataTemplate { VisualTree = text };
        }
    }
}
