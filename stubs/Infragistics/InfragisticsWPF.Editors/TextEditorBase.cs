// Stand-in for Infragistics.Windows.Editors.TextEditorBase and ValueEditor's converter properties: the converters
// between an editor's value and its edit text and display text.
using System.Windows;
using System.Windows.Data;

namespace Infragistics.Windows.Editors
{
    public abstract partial class ValueEditor
    {
        public static readonly DependencyProperty ValueToTextConverterProperty = DependencyProperty.Register("ValueToTextConverter",
            typeof(IValueConverter), typeof(ValueEditor));

        public IValueConverter ValueToTextConverter { get { return (IValueConverter)GetValue(ValueToTextConverterProperty); } set { SetValue(ValueToTextConverterProperty, value); } }
    }

    public abstract class TextEditorBase : ValueEditor
    {
        public static readonly DependencyProperty ValueToDisplayTextConverterProperty = DependencyProperty.Register("ValueToDisplayTextConverter",
            typeof(IValueConverter), typeof(TextEditorBase));

        public IValueConverter ValueToDisplayTextConverter { get { return (IValueConverter)GetValue(ValueToDisplayTextConverterProperty); } set { SetValue(ValueToDisplayTextConverterProperty, value); } }
    }
}
