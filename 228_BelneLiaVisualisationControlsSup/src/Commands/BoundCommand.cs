/*
 * Wraps another ICommand held in the Command dependency property, usually set through a binding,
 * so the inner command can change while this object stays in place. CanExecute asks IsEnabled
 * first, then CanExecuteFilter, then the inner command; Execute runs BeforeExecuteAction, the
 * inner command and AfterExecuteAction in that order. The inner command's CanExecuteChanged
 * reaches this object through CommandCanExecuteEventManager and ReceiveWeakEvent and is raised
 * again as this object's CanExecuteChanged, as are changes of Command and IsEnabled. Setting
 * KeyBinding passes the command to CommandKeyBinding.
 */
namespace BelneLia.Visualisation.Controls.Support.Commands
{
    using System;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;

    public class BoundCommand : DependencyObject, ICommand, IWeakEventListener
    {
        #region KeyBinding DependencyProperty
        /// <summary>
        /// On change the old value goes to CommandKeyBinding.Unregister and then the new one to
        /// Register; either argument is null when the value was or becomes unset.
        /// </summary>
        public static readonly DependencyProperty KeyBindingProperty =
            DependencyProperty.Register("KeyBinding", typeof(CommandKeyBinding), typeof(BoundCommand), new UIPropertyMetadata(OnKeyBindingPropertyChanged));

        public BoundCommand()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="binding">Binding for command. This increases the usability of the command.</param>
        public BoundCommand(Binding binding)
        {
            BindingOperations.SetBinding(this, CommandProperty, binding);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="bindingSource">Object instance that is data bound to command.</param>
        /// <param name="bindingPath">Property path on the object to bind to.</param>
        public BoundCommand(object bindingSource, string bindingPath)
        {
            // OneWay: changes to the source property replace Command, which rewires the listeners
            // in OnCommandChanged; nothing is written back.
            var binding = new Binding()
            {
                Source = bindingSource,
                Path = new PropertyPath(bindingPath),
                Mode = BindingMode.OneWay
            };
            BindingOperations.SetBinding(this, CommandProperty, binding);
        }

        /// <summary>
        /// Optional hooks, each given this command and the parameter; a CanExecuteFilter returning
        /// null defers to the inner command.
        /// </summary>
        public Action<BoundCommand, object> BeforeExecuteAction { get; set; }
        public Action<BoundCommand, object> AfterExecuteAction { get; set; }
        public Func<BoundCommand, object, bool?> CanExecuteFilter { get; set; }

        public CommandKeyBinding KeyBinding
        {
            get { return (CommandKeyBinding)GetValue(KeyBindingProperty); }
            set { SetValue(KeyBindingProperty, value); }
        }

        private static void OnKeyBindingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BoundCommand command = d as BoundCommand;
            CommandKeyBinding.Unregister((e.OldValue as CommandKeyBinding), command);
            CommandKeyBinding.Register((e.NewValue as CommandKeyBinding), command);
        }


        #endregion

        #region Command DependencyProperty

        public static DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(BoundCommand), new PropertyMetadata(null, OnCommandPropertyChanged));

        public event EventHandler CommandChanged;

        public ICommand Command
        {
            get { return GetValue(CommandProperty) as ICommand; }
            set { SetValue(CommandProperty, value); }
        }

        private static void OnCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            BoundCommand unifiedCommand = d as BoundCommand;
            if (unifiedCommand != null)
            {
                unifiedCommand.OnCommandChanged(args.OldValue as ICommand, args.NewValue as ICommand);
            }
        }


        /// <summary>
        /// The old command's listener is removed before the new one is added, so only the current
        /// command's notifications arrive. CanExecuteChanged is then raised because availability
        /// may differ, followed by CommandChanged.
        /// </summary>
        protected virtual void OnCommandChanged(ICommand oldValue, ICommand newValue)
        {
            if (oldValue != null)
            {
                CommandCanExecuteEventManager.RemoveListener(oldValue, this);
            }
            if (newValue != null)
            {
                CommandCanExecuteEventManager.AddListener(newValue, this);
            }

            RaiseCanExecuteChanged();
            if (CommandChanged != null)
            {
                CommandChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region CanExecute

        /// <summary>
        /// Backing event behind the explicit CanExecuteChanged accessors.
        /// </summary>
        event EventHandler CanExecuteChangedInternal;

        /// <summary>
        /// Force the command to raise the CanExecuteChanged event.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChangedInternal != null)
            {
                CanExecuteChangedInternal(this, EventArgs.Empty);
            }
        }

        #endregion

        #region ICommand implementation

        /// <summary>
        /// Example: IsEnabled false returns false whatever the filter says; IsEnabled null with a
        /// filter returning null falls through to the inner command; with no inner command the
        /// result is false.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            bool? candoValue = IsEnabled;
            if (candoValue.HasValue)
            {
                return IsEnabled.Value;
            }

            candoValue = WrapperCanExecute(parameter);
            if (candoValue.HasValue)
            {
                return candoValue.Value;
            }

            if (Command == null)
            {
                return false;
            }

            return Command.CanExecute(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { CanExecuteChangedInternal += value; }
            remove { CanExecuteChangedInternal -= value; }
        }

        /// <summary>
        /// CanExecute is not checked here, and both hooks run even when Command is null.
        /// </summary>
        public void Execute(object parameter)
        {
            WrapperBeforeExecute(parameter);

            if (Command != null)
            {
                Command.Execute(parameter);
            }

            WrapperAfterExecute(parameter);
        }

        /// <summary>
        /// Tri-state: true or false fixes CanExecute, and null defers to the filter and the inner
        /// command; any change raises CanExecuteChanged.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register("IsEnabled", typeof(bool?), typeof(BoundCommand), new PropertyMetadata(null, OnIsEnabledChanged));

        public bool? IsEnabled
        {
            get { return (bool?)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        private static void OnIsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            BoundCommand unifiedCommand = d as BoundCommand;
            if (unifiedCommand != null)
            {
                unifiedCommand.OnIsEnabledChanged((bool?)args.OldValue, (bool?)args.NewValue);
            }
        }

        protected virtual void OnIsEnabledChanged(bool? oldValue, bool? newValue)
        {
            RaiseCanExecuteChanged();
        }

        protected virtual bool? WrapperCanExecute(object parameter)
        {
            if (CanExecuteFilter == null)
            {
                return null;
            }

            return CanExecuteFilter(this, parameter);
        }

        protected virtual void WrapperBeforeExecute(object parameter)
        {
            if (BeforeExecuteAction != null)
            {
                BeforeExecuteAction(this, parameter);
            }
        }

        protected virtual void WrapperAfterExecute(object parameter)
        {
            if (AfterExecuteAction != null)
            {
                AfterExecuteAction(this, parameter);
            }
        }

        #endregion

        #region IWeakEventListener implementation

        protected virtual void OnCommandCanExecuteChanged(object sender, EventArgs e)
        {
            RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Returns true for every event. It acts only on events from CommandCanExecuteEventManager
        /// whose sender is the current Command, so notifications still arriving from a replaced
        /// command are ignored.
        /// </summary>
        public virtual bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            bool handled = true;
            if (managerType == typeof(CommandCanExecuteEventManager))
            {
                handled = true;
                if (sender == Command)
                {
                    OnCommandCanExecuteChanged(sender, e);
                }
            }

            return handled;
        }

        #endregion
    }
}
