// Stand-in for Infragistics.Windows.Editors.XamTextEditor's ValueConstraint (here: its MaxLength caps the text
// length) and its TextChanged event, which gives the old and the new text.
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Editors
{
    public partial class XamTextEditor
    {
        private ValueConstraint _valueConstraint;
        private string _lastText = string.Empty;

        public XamTextEditor()
        {
            base.TextChanged += (s, e) =>
            {
                string old = _lastText;
                _lastText = Text;
                TextChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<string>(old, Text));
            };
        }

        public new event RoutedPropertyChangedEventHandler<string> TextChanged;

        public ValueConstraint ValueConstraint
        {
            get { return _valueConstraint; }
            set { _valueConstraint = value; MaxLength = value == null ? 0 : value.MaxLength; }
        }
    }
}
