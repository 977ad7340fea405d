// Stand-in for the Infragistics WPF colour picker (Infragistics.Controls.Editors): a combo box of the colours of its
// palettes, whose SelectedColor follows the chosen colour.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Editors")]

namespace Infragistics.Controls.Editors
{
    public class ColorPalette
    {
        public ObservableCollection<Color> Colors { get; } = new ObservableCollection<Color>();
    }

    public class XamColorPicker : ComboBox
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color?), typeof(XamColorPicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((XamColorPicker)d).SelectedItem = e.NewValue));

        public XamColorPicker()
        {
            ColorPalettes.CollectionChanged += (s, e) =>
            {
                Color? color = SelectedColor;
                ItemsSource = ColorPalettes.SelectMany(p => p.Colors).Cast<object>().ToList();
                SelectedItem = color;
            };
            SelectionChanged += (s, e) => SelectedColor = SelectedItem as Color?;
        }

        public ObservableCollection<ColorPalette> ColorPalettes { get; } = new ObservableCollection<ColorPalette>();

        public Color? SelectedColor
        {
            get { return (Color?)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }
    }
}
