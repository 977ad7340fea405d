namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    using System.Collections;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    /// <summary>
    /// Draws a name or number (an operation without operands) as marked-up text.
    /// </summary>
    public class VariableRenderer : EquationRendererControlBase
    {
        public static readonly DependencyProperty VariableTextProperty =
            DependencyProperty.Register("VariableText", typeof(string), typeof(VariableRenderer), new PropertyMetadata(null));

        public VariableRenderer()
        {
            var text = new TextRenderer();
            text.SetBinding(TextRenderer.TextProperty, new Binding("VariableText") { Source = this });
            EquationRendererSupport.BindFontSizeProperties(this, text);
            this.SetBinding(EquationRendererSupport.CentreYProperty, new Binding("CentreY") { Source = text });
            Content = text;
        }

        public VariableRenderer(Stack stack, Operation operation, CultureInfo culture)
            : this()
        {
            VariableText = operation.Name;
            ProcessStack(stack, operation, 0, culture);
        }

        public string VariableText
        {
            get { return (string)GetValue(VariableTextProperty); }
            set { SetValue(VariableTextProperty, value); }
        }
    }
}
