// Stand-in for Infragistics.Windows.DataPresenter.Events.EditModeValidationErrorEventArgs: a grid cell's edited
// text did not convert; handlers may replace the message shown for it.
using System.Windows;
using Infragistics.Windows.Editors;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class EditModeValidationErrorEventArgs : RoutedEventArgs
    {
        public EditModeValidationErrorEventArgs(ValueEditor editor, string errorMessage)
        {
            Editor = editor;
            ErrorMessage = errorMessage;
        }

        public ValueEditor Editor { get; private set; }
        public string ErrorMessage { get; set; }
    }
}
