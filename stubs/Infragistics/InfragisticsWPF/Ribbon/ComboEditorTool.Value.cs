// Stand-in for Infragistics.Windows.Ribbon.ComboEditorTool's Value: the chosen item, kept the same as the
// combo box's selected item both ways.
using System.Windows;

namespace Infragistics.Windows.Ribbon
{
    public partial class ComboEditorTool
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(ComboEditorTool),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ComboEditorTool)d).SelectedItem = e.NewValue));

        public ComboEditorTool()
        {
            SelectionChanged += (s, e) => Value = SelectedItem;
        }

        public object Value { get { return GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
    }
}
