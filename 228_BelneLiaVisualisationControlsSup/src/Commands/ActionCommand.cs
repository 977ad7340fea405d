namespace BelneLia.Visualisation.Controls.Support.Commands
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// Provides a command that can be bound to an action
    /// </summary>
    public class ActionCommand<T> : ICommand
    {
        private CommandKeyBinding _keyBinding;

        #region Private Member Fields

        private Func<T, bool> _canExecute;

        private Action<T> _execute;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ActionCommand class that is always executable.
        /// </summary>
        /// <param name="execute">The method to execute</param>
        public ActionCommand(Action<T> execute)
        {
            // The only null check on the action. Execute calls it without checking again.
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }

            this._execute = execute;
        }

        /// <summary>
        /// Initializes a new instance of the ActionCommand class.
        /// </summary>
        /// <param name="execute">The method to execute</param>
        /// <param name="canExecute">The method to determine if the command can execute</param>
        public ActionCommand(Action<T> execute, Func<T, bool> canExecute)
            : this(execute)
        {
            // Runs after the chained constructor, so a null execute is reported before a null
            // canExecute.
            if (canExecute == null)
            {
                throw new ArgumentNullException("canExecute");
            }

            this._canExecute = canExecute;
        }
        #endregion

        /// <summary>
        /// Gets or sets a command key binding for the action so that it can be called by pressing a shortcut keystroke
        /// </summary>
        /// <value>The command key binding.</value>
        /// <exception cref="System.ArgumentException">Duplicate key combination</exception>
        public CommandKeyBinding KeyBinding
        {
            get
            {
                return this._keyBinding;
            }

            set
            {
                // Unregister runs before the field changes and Register after it. Either call
                // receives null when there is no binding on that side. If Register throws, the
                // field already holds the new binding.
                if (this._keyBinding != value)
                {
                    CommandKeyBinding.Unregister(this._keyBinding, this);
                    this._keyBinding = value;
                    CommandKeyBinding.Register(this._keyBinding, this);
                }
            }
        }

        /// <summary>
        /// Defines the method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command does not require data to be passed, this object can be set to null.</param>
        /// <returns>
        /// true if this command can be executed; otherwise, false.
        /// </returns>
        public bool CanExecute(object parameter)
        {
            // Without a predicate the command is always executable. Because of the cast, a null
            // parameter throws NullReferenceException when T is a value type, and a parameter of
            // another type throws InvalidCastException.
            return this._canExecute == null || this._canExecute((T)parameter);
        }

        /// <summary>
        /// Indicate the execute status has changed
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Raises the can execute changed event.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            // The event is a plain field, not tied to CommandManager, so bound controls re-query
            // CanExecute only when this is called.
            if (this.CanExecuteChanged != null)
            {
                this.CanExecuteChanged(this, EventArgs.Empty);
            }
        }

        #region Command Methods

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command does not require data to be passed, this object can be set to null.</param>
        public void Execute(object parameter)
        {
            // Does not consult CanExecute. The same cast rules apply to the parameter.
            this._execute((T)parameter);
        }

        #endregion

    }

    /// <summary>
    /// Provides a command that can be bound to an action
    /// </summary>
    public class ActionCommand : ICommand
    {
        private CommandKeyBinding _keyBinding;

        #region Private Member Fields

        private Func<bool> _canExecute;
        private Action _execute;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ActionCommand class that is always executable.
        /// </summary>
        /// <param name="execute">The method to execute</param>
        public ActionCommand(Action execute)
        {
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }

            this._execute = execute;
        }

        /// <summary>
        /// Initializes a new instance of the ActionCommand class.
        /// </summary>
        /// <param name="execute">The method to execute</param>
        /// <param name="canExecute">The method to determine if the command can execute</param>
        public ActionCommand(Action execute, Func<bool> canExecute) : this(execute)
        {
            if (canExecute == null)
            {
                throw new ArgumentNullException("canExecute");
            }

            this._canExecute = canExecute;
        }

        #endregion

        /// <summary>
        /// Gets or sets a command key binding for the action so that it can be called by pressing a shortcut keystroke
        /// </summary>
        /// <value>The command key binding.</value>
        /// <exception cref="System.ArgumentException">Duplicate key combination</exception>
        public CommandKeyBinding KeyBinding
        {
            get
            {
                return this._keyBinding;
            }

            set
            {
                if (this._keyBinding != value)
                {
                    // Same ordering as the generic command: Unregister before the field changes,
                    // Register after it.
                    CommandKeyBinding.Unregister(this._keyBinding, this);
                    this._keyBinding = value;
                    CommandKeyBinding.Register(this._keyBinding, this);
                }
            }
        }

        /// <summary>
        /// Raises the can execute changed event.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            // As with the generic command, bound controls re-query only when this is called.
            if (this.CanExecuteChanged != null)
            {
                this.CanExecuteChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Defines the method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command does not require data to be passed, this object can be set to null.</param>
        /// <returns>
        /// true if this command can be executed; otherwise, false.
        /// </returns>
        public bool CanExecute(object parameter)
        {
            // Without a predicate the command is always executable. The parameter is ignored here
            // and in Execute.
            return this._canExecute == null || this._canExecute();
        }

        /// <summary>
        /// Indicate the execute status has changed
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command does not require data to be passed, this object can be set to null.</param>
        public void Execute(object parameter)
        {
            this._execute();
        }
    }
}
