// Stand-in for the DataPresenterBase events EditModeEnding, EditModeEnded (a cell leaving edit mode) and
// DataSourceChanged (raised when DataSource is set).
using System;
using System.Collections;
using System.Windows;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        public event EventHandler<EditModeEndingEventArgs> EditModeEnding;

        public event EventHandler<EditModeEndedEventArgs> EditModeEnded;

        public event RoutedPropertyChangedEventHandler<IEnumerable> DataSourceChanged;

        protected virtual void OnEditModeEnding(EditModeEndingEventArgs args) => EditModeEnding?.Invoke(this, args);

        protected virtual void OnEditModeEnded(EditModeEndedEventArgs args) => EditModeEnded?.Invoke(this, args);

        protected virtual void OnDataSourceChanged(RoutedPropertyChangedEventArgs<IEnumerable> args) => DataSourceChanged?.Invoke(this, args);
    }
}
