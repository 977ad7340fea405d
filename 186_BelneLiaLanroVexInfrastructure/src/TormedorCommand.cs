/*
 * A relay command that runs an action, with an optional can-execute check, and can also register
 * itself as a keyboard shortcut on a UI element.
 */
using System;
using System.Windows;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.LanroVex.Infrastructure
{
    public class TormedorCommand : RelayActionCommand
    {
        public TormedorCommand(Action execute) : base(execute) { }

        public TormedorCommand(Action execute, Func<bool> canExecute) : base(execute, canExecute) { }

        /// <summary>
        /// Adds a KeyBinding whose command is this instance to the target's InputBindings, so the
        /// element holds a reference to the command and each construction adds another binding. The
        /// base constructor has already run when a null argument throws.
        /// </summary>
        public TormedorCommand(Action execute, UIElement commandTarget, KeyGesture keyGesture)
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
        /// The key gesture goes through the same binding, and canExecute decides whether the bound
        /// key runs the action.
        /// </summary>
        public TormedorCommand(Action execute, Func<bool> canExecute, UIElement commandTarget, KeyGesture keyGesture) : base(execute, canExecute)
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
