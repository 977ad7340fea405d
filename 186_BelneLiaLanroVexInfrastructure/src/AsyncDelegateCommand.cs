namespace BelneLia.LanroVex.Infrastructure
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Input;

    /// <summary>
    /// This class allows delegating the commanding logic to methods passed as parameters,
    /// and enables a View to bind commands to objects that are not part of the element tree.
    /// </summary>
    /// <typeparam name="T">Type of the parameter passed to the delegates.</typeparam>
    public class AsyncDelegateCommand<T> : ICommand
    {
        #region Fields

        /// <summary>
        /// Invoked when Execute is called on the command.
        /// </summary>
        protected Func<T, Task> executeAsyncMethod;

        /// <summary>
        /// Invoked when CanExecute is called on the command.
        /// This is optional and if missing, CanExecute always returns true.
        /// </summary>
        protected Func<T, bool> canExecute;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for commands that cannot be disabled.
        /// </summary>
        /// <param name="executeMethod">The method to be executed by the command.</param>
        public AsyncDelegateCommand(Func<T, Task> executeMethod)
        {
            // canExecute stays null, so CanExecute always returns true.
            this.executeAsyncMethod = executeMethod;
        }

        /// <summary>
        /// Constructor for commands that can be disabled.
        /// </summary>
        /// <param name="executeMethod">The method to be executed by the command.</param>
        /// <param name="canExecuteMethod">A method which determines 
        /// if the command can be executed.</param>
        public AsyncDelegateCommand(Func<T, Task> executeMethod, Func<T, bool> canExecuteMethod)
        {
            this.executeAsyncMethod = executeMethod;
            this.canExecute = canExecuteMethod;
        }

        #endregion

        #region ICommand Members

        /// <summary>
        /// Determines whether this <see cref="AsyncDelegateCommand&lt;T&gt;"/> can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command.  If the command does not require data to be passed, this object can be set to null.</param>
        /// <returns>
        /// 	<c>true</c> if this command can be executed; otherwise, <c>false</c>.
        /// </returns>
        public bool CanExecute(object parameter)
        {
            if (this.canExecute != null)
            {
                // The parameter is cast straight to T: a value of another type throws
                // InvalidCastException, and null throws when T is a value type.
                return this.canExecute((T)parameter);
            }

            return true;
        }

        /// <summary>
        /// Occurs when changes occur that affect whether or not the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">Data used by the command.  If the command does not require data to be passed, this object can be set to null.</param>
        public async void Execute(object parameter)
        {
            // async void is forced by the ICommand signature. Execute returns at the first await,
            // so the command can run again before the previous call finishes, and an exception
            // from the task is rethrown on the captured context, not to the caller.
            await this.executeAsyncMethod((T)parameter);
        }

        /// <summary>
        /// Raises the can execute changed event.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            if (this.CanExecuteChanged != null)
            {
                // Nothing raises this automatically; callers must call RaiseCanExecuteChanged
                // whenever the state read by canExecute changes.
                this.CanExecuteChanged(this, new EventArgs());
            }
        }

        #endregion
    }
}
