using System;
using System.Windows.Input;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    /// <summary>
    /// A command that hands its typed parameter to an action.
    /// </summary>
    public class Command<T> : ICommand
    {
        private readonly Action<T> _execute;

        public Command(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }
}
