/*
 * Passes a typed execute action and check to RelayActionCommand<T>, and in two constructors
 * registers the command on a UI element under a key gesture after checking both for null.
 */
using System;
using System.Windows;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Generic form of TormedorCommand. A key binding here has no CommandParameter, so execute receives
    /// a default parameter, often null.
    /// </summary>
    public class TormedorCommand<T> : RelayActionCommand<T>
    {
        public TormedorCommand(Action<T> execute) : base(execute) { }

        public TormedorCommand(Action<T> execute, Func<T, bool> canExecute) : base(execute, canExecute) { }

        /// <summary>
        /// The binding added here makes the target element hold a reference to this command, and
        /// every construction adds one more binding. The null checks run only after the base
        /// constructor has taken execute.
        /// </summary>
        public TormedorCommand(Action<T> execute, UIElement commandTarget, KeyGesture keyGesture)
            : base(execute)
        {
            if (commandTarget == null)
            {
                throw new ArgumentNullException("commandTarget");
            }
            if (keyGesture == null)
            {
                throw new ArgumentNullException("keyGesture");
            }
            commandTarget.InputBindings.Add(new KeyBinding(this, keyGesture));
        }
        
        /// <summary>
        /// canExecute receives the same default parameter as execute when the bound key is pressed,
        /// so it must accept that value without failing.
        /// </summary>
        public TormedorCommand(Action<T> execute, Func<T, bool> canExecute, UIElement commandTarget, KeyGesture keyGesture) : base(execute, canExecute)
        {
            if (commandTarget == null)
            {
                throw new ArgumentNullException("commandTarget");
            }
            if (keyGesture == null)
            {
                throw new ArgumentNullException("keyGesture");
            }
            commandTarget.InputBindings.Add(new KeyBinding(this, keyGesture));
        }
    }
}
