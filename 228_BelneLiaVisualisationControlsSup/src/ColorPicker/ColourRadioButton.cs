namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Shapes;

    /// <summary>
    /// A radio button that shows its Foreground brush as a colour swatch
    /// </summary>
    public class ColourRadioButton : RadioButton
    {
        public ColourRadioButton()
        {
            Rectangle swatch = new Rectangle { MinWidth = 12, MinHeight = 12 };
            swatch.SetBinding(Shape.FillProperty, new Binding("Foreground") { Source = this });
            this.Content = swatch;
        }
    }
}
