// Stand-in for Infragistics.Windows.DataPresenter.Events.EditModeEndingEventArgs / EditModeEndedEventArgs:
// a grid cell leaving edit mode, with the cell and the editor that held its value.
using System.Windows;
using Infragistics.Windows.Editors;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class EditModeEndingEventArgs : RoutedEventArgs
    {
        public EditModeEndingEventArgs(Cell cell, ValueEditor editor, bool acceptChanges)
        {
            Cell = cell;
            Editor = editor;
            AcceptChanges = acceptChanges;
        }

        public Cell Cell { get; private set; }
        public ValueEditor Editor { get; private set; }
        public bool AcceptChanges { get; set; }
        public bool Cancel { get; set; }
    }

    public class EditModeEndedEventArgs : RoutedEventArgs
    {
        public EditModeEndedEventArgs(Cell cell, ValueEditor editor, bool changesAccepted)
        {
            Cell = cell;
            Editor = editor;
            ChangesAccepted = changesAccepted;
        }

        public Cell Cell { get; private set; }
        public ValueEditor Editor { get; private set; }
        public bool ChangesAccepted { get; private set; }
    }
}
