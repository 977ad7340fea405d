/*
 * Turns the command's can-execute changes into PropertyChanged notifications for IsEnabled, so
 * bindings can watch enablement as an ordinary property. Both constructors attach the same
 * forwarding handler to CanExecuteChanged.
 */
using System;
using System.ComponentModel;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public class NotifyIsEnabledChangedCommand : RelayActionCommand, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Not cached: each read re-runs CanExecute with a null parameter.
        /// </summary>
        public bool IsEnabled => CanExecute(null);

        private readonly EventHandler _canExecuteChangedHandler;

        public NotifyIsEnabledChangedCommand(Action execute)
            : base(execute)
        {
            // Each CanExecuteChanged raised on this command becomes a PropertyChanged for
            // IsEnabled.
            _canExecuteChangedHandler = (s, e) => OnPropertyChanged(nameof(IsEnabled));
            CanExecuteChanged += _canExecuteChangedHandler;
        }

        public NotifyIsEnabledChangedCommand(Action execute, Func<bool> canExecute)
            : base(execute, canExecute)
        {
            _canExecuteChangedHandler = (s, e) => OnPropertyChanged(nameof(IsEnabled));
            CanExecuteChanged += _canExecuteChangedHandler;
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Does nothing when no listener is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
