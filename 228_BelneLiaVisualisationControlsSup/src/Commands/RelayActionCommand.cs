using System;
using System.Windows.Input;

namespace BelneLia.Visualisation.Controls.Support.Commands
{
    /// <summary>
    ///     A Generic Based Version of RelayCommand
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class RelayActionCommand<T> : ICommand
    {
        /// <summary>
        /// Null means the command can always execute.
        /// </summary>
        private readonly Func<T, bool> _canExecute;

        private readonly Action<T> _execute;
        private CommandKeyBinding _keyBinding;

        /// <summary>
        ///     The key binding
        /// </summary>
        public CommandKeyBinding KeyBinding {
            get { return _keyBinding; }
            set 
            {
                // Assigning the same binding again does nothing; otherwise the old binding is
                // unregistered before the new one is stored and registered.
                if( _keyBinding != value )
                {
                    CommandKeyBinding.Unregister( _keyBinding, this );
                    _keyBinding = value;
                    CommandKeyBinding.Register( _keyBinding, this );
                }
            }
        }

        /// <summary>
        ///     initializes bases execute method
        /// </summary>
        /// <param name="execute"></param>
        public RelayActionCommand( Action<T> execute )
        {
            if( execute == null )
                throw new ArgumentNullException( "execute" );

            _execute = execute;
        }

        /// <summary> Invoked when a requery is asked for </summary>
        public void RaiseCanExecuteChanged()
        {
            // This asks WPF to requery every command, not only this one.
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        ///     constructor to add a predicate that determins wheter the execute is available or not
        /// </summary>
        /// <param name="execute"></param>
        /// <param name="canExecute"></param>
        public RelayActionCommand( Action<T> execute, Func<T, bool> canExecute )
            : this( execute )
        {
            // Null is rejected here; use the one-argument constructor for a command that is always
            // enabled.
            if( canExecute == null )
                throw new ArgumentNullException( "canExecute" );

            _canExecute = canExecute;
        }


        #region ICommand Members

        /// <summary>Can the accept command invoked by issuing the CanExecuteChanged,</summary>
        /// <param name="parameter"> command parameter</param>
        /// <returns> </returns>
        public bool CanExecute( object parameter )
        {
            // The parameter must be a T, or null when T is a reference type; anything else makes
            // the cast throw.
            return( _canExecute == null ) || _canExecute( (T)parameter );
        }

        ///<summary>CanExecute (ICommand event )</summary>
        public event EventHandler CanExecuteChanged {
            // Handlers go to the shared RequerySuggested event, so they run whenever WPF requeries
            // any command.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        ///<summary>Invokes the _execute method with the parameter given</summary>
        ///<param name="parameter"></param>
        public void Execute( object parameter )
        {
            // The cast throws on a parameter of the wrong type, as in CanExecute.
            _execute( (T)parameter );
        }

        #endregion
    }

    /// <summary>
    ///     for cases when we have don't need a parameter at all
    /// </summary>
    public class RelayActionCommand : ICommand
    {
        private readonly Func<bool> _canExecute;
        private readonly Action _execute;
        private CommandKeyBinding _keyBinding;

        /// <summary>
        /// Gets or sets the key binding.
        /// </summary>
        /// <value>
        /// The key binding.
        /// </value>
        public CommandKeyBinding KeyBinding {
            get { return _keyBinding; }
            set 
            {
                // Same rule as the generic command: the old binding is unregistered before the new
                // one is registered.
                if( _keyBinding != value )
                {
                    CommandKeyBinding.Unregister( _keyBinding, this );
                    _keyBinding = value;
                    CommandKeyBinding.Register( _keyBinding, this );
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayActionCommand"/> class.
        /// </summary>
        /// <param name="execute">The execute.</param>
        /// <exception cref="ArgumentNullException">execute is null</exception>
        public RelayActionCommand( Action execute )
        {
            if( execute == null )
                throw new ArgumentNullException( "execute" );

            _execute = execute;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayActionCommand"/> class.
        /// </summary>
        /// <param name="execute">The execute.</param>
        /// <param name="canExecute">A predicate that defines whether the command can execute.</param>
        /// <exception cref="ArgumentNullException">execute or canExecute is null</exception>
        public RelayActionCommand( Action execute, Func<bool> canExecute ) : this( execute )
        {
            if( canExecute == null )
                throw new ArgumentNullException( "canExecute" );

            _canExecute = canExecute;
        }


        /// <summary>
        /// Occurs when changes occur that affect whether the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// Raises the can execute changed.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Determines whether this instance can execute the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns><c>true</c> if this instance can execute the specified parameter; otherwise, <c>false</c>.</returns>
        public bool CanExecute( object parameter )
        {
            // The parameter is ignored in both CanExecute and Execute.
            return( _canExecute == null ) || _canExecute();
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void Execute( object parameter )
        {
            _execute();
        }
    }
}
