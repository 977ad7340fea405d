namespace BelneLia.Visualisation.Controls.Support.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// A shortcut keystroke that calls a command from any window of the application
    /// </summary>
    public class CommandKeyBinding
    {
        private static readonly Dictionary<KeyValuePair<Key, ModifierKeys>, ICommand> _commands =
            new Dictionary<KeyValuePair<Key, ModifierKeys>, ICommand>();

        static CommandKeyBinding()
        {
            EventManager.RegisterClassHandler(typeof(Window), UIElement.PreviewKeyDownEvent, new KeyEventHandler(OnPreviewKeyDown));
        }

        public CommandKeyBinding(Key key, ModifierKeys modifiers)
        {
            this.Key = key;
            this.Modifiers = modifiers;
        }

        public Key Key { get; private set; }

        public ModifierKeys Modifiers { get; private set; }

        /// <summary>
        /// Registers the command for the key combination of the binding; a null binding or command registers nothing.
        /// </summary>
        /// <exception cref="System.ArgumentException">Duplicate key combination</exception>
        public static void Register(CommandKeyBinding keyBinding, ICommand command)
        {
            if (keyBinding == null || command == null)
                return;

            var combination = new KeyValuePair<Key, ModifierKeys>(keyBinding.Key, keyBinding.Modifiers);
            if (_commands.ContainsKey(combination))
                throw new ArgumentException("Duplicate key combination");
            _commands.Add(combination, command);
        }

        /// <summary>
        /// Removes the key combination of the binding when it is registered for this command.
        /// </summary>
        public static void Unregister(CommandKeyBinding keyBinding, ICommand command)
        {
            if (keyBinding == null)
                return;

            var combination = new KeyValuePair<Key, ModifierKeys>(keyBinding.Key, keyBinding.Modifiers);
            ICommand registered;
            if (_commands.TryGetValue(combination, out registered) && registered == command)
                _commands.Remove(combination);
        }

        private static void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;
            ICommand command;
            if (_commands.TryGetValue(new KeyValuePair<Key, ModifierKeys>(key, Keyboard.Modifiers), out command) && command.CanExecute(null))
            {
                command.Execute(null);
                e.Handled = true;
            }
        }
    }
}
