using System;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Provides data for an event raised when command is going to execute,
    /// containing the command instance and whether to cancel the command.
    /// </summary>
    public class CommandExecutingEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Gets the command instance.
        /// </summary>
        /// <value>
        /// The command instance.
        /// </value>
        public ICommand Command { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether to cancel the command
        /// when it is going to execute.
        /// </summary>
        /// <value>
        ///   <c>true</c> to cancel the command; otherwise, <c>false</c> to execute it.
        /// </value>
        public bool Cancel { get; set; }

        /// <summary>
        /// Initializes a new instance of <seealso cref="CommandExecutingEventArgs"/> class.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="routedEvent">The routed event.</param>
        /// <param name="source">The source.</param>
        /// <exception cref="ArgumentNullException"><paramref name="command"/> is <c>null</c>.</exception>
        public CommandExecutingEventArgs(ICommand command, RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
            // Only the command is required; Cancel starts as false.
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            this.Command = command;
        }
    }
}
