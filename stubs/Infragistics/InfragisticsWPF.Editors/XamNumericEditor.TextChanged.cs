// Stand-in for Infragistics.Windows.Editors.XamNumericEditor.TextChanged: raised with the old and
// new text whenever the editor's text changes.
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Editors
{
    public partial class XamNumericEditor
    {
        private string _lastText = string.Empty;

        public XamNumericEditor()
        {
            base.TextChanged += OnBaseTextChanged;
        }

        public new event RoutedPropertyChangedEventHandler<string> TextChanged;

        private void OnBaseTextChanged(object sender, TextChangedEventArgs e)
        {
            string oldText = _lastText;
            _lastText = Text;
            TextChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<string>(oldText, _lastText));
        }
    }
}
