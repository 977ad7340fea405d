// Stand-in for the DataPresenterBase event EditModeValidationError: raised when an editor inside the grid
// reports that its text did not convert (the editors' bubbling EditModeValidationError).
using System;
using System.Windows;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        static DataPresenterBase()
        {
            EventManager.RegisterClassHandler(typeof(DataPresenterBase), ValueEditor.EditModeValidationErrorEvent,
                new EventHandler<Infragistics.Windows.Editors.Events.EditModeValidationErrorEventArgs>((s, e) =>
                    ((DataPresenterBase)s).OnEditModeValidationError(new EditModeValidationErrorEventArgs(e.Editor as ValueEditor, null))));
        }

        public event EventHandler<EditModeValidationErrorEventArgs> EditModeValidationError;

        protected virtual void OnEditModeValidationError(EditModeValidationErrorEventArgs args) => EditModeValidationError?.Invoke(this, args);
    }
}
