/*
 * Wraps an asynchronous delegate that takes a T as a WPF ICommand, with an optional predicate that
 * decides whether it can run. Both the predicate and the delegate receive the command parameter
 * cast to T. Listeners learn of enablement changes only when RaiseCanExecuteChanged is called.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.Infrastructure
{
    public class AsyncDelegateCommand<T>:ICommand
    {
        protected Func<T, Task> executeAsyncMethod;
        protected Func<T, bool> canExecute;

        public AsyncDelegateCommand(Func<T, Task> executeMethod)
        {
            executeAsyncMethod = executeMethod;
        }

        public AsyncDelegateCommand(Func<T,Task> executeMethod, Func<T, bool> canExecuteMethod)
        {
            this.executeAsyncMethod = executeMethod;
            this.canExecute = canExecuteMethod;
        }

        public bool CanExecute(object parameter)
        {
            // A null predicate means the command is always enabled.
            return ((canExecute == null) || (canExecute((T)parameter)));
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Being async void, this returns to the caller at the first incomplete await, so callers
        /// cannot await the work.
        /// </summary>
        public async void Execute(object parameter)
        {          
            await executeAsyncMethod((T)parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, new EventArgs());
            }
        }
    }
}
