/*
 * Wraps an execute delegate, and optionally a can-execute predicate, as a typed command by passing
 * them to RelayActionCommand<T>. Two constructors also attach a KeyBinding to a given element, so
 * that a key gesture on that element runs this command.
 */
using System;
using System.Windows;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.EDR.Infrastructure.Commands
{
    public class EDRCommand<T> : RelayActionCommand<T>
    {

        #region Constructors

        public EDRCommand(Action<T> execute) : base(execute)
        {
        }

        public EDRCommand(Action<T> execute, Func<T,bool> canExecute): base(execute, canExecute)
        {
        }

        /// <summary>
        /// The chained constructor has already set up the delegates, so the command is complete
        /// before it is bound. A null target or gesture throws before any binding is added.
        /// </summary>
        public EDRCommand(Action<T> execute,
                          UIElement commandTarget,
                          KeyGesture keyGesture) : this(execute)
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

        public EDRCommand(Action<T> execute,
                          Func<T,bool> canExecute,
                          UIElement commandTarget,
                          KeyGesture keyGesture) : this(execute, canExecute)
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

        #endregion
    }
}
