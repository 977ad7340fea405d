using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.Ribbon;

namespace BelneLia.LanroVex.Infrastructure
{
    public sealed class RibbonToolExtensions : DependencyObject
    {
        /// <summary>
        /// Indicates whether or not a given ribbon tool can be enabled as determined by
        /// whether it belongs to the Quick Access Toolbar (QAT) and if so whether or
        /// not its correpsonding ribbon tool is visible in the xamRibbon.
        /// </summary>
        /// <param name="d">A dependency object - ideally a Ribbon tool.</param>
        /// <returns>True if enabled; false otherwise.</returns>
        private static bool CanExecuteCommand(DependencyObject d)
        {
            var fe = d as FrameworkElement;
            if (fe == null)
                return false;

            // Tools not on the Quick Access Toolbar are always allowed here; only a copy on the
            // toolbar depends on its original tool.
            if (!IsRibbonToolOnQat(fe))
                return true;

            //Logic for determining if an item is on a QAT is contained in the XamRibbon and
            //wrapped here for convenience.
            var originalTool = XamRibbon.GetOriginalTool(fe);
            // A toolbar copy is usable only while its original ribbon tool is visible; with no
            // original found it stays allowed.
            return originalTool == null || originalTool.IsVisible;
        }

        /// <summary>
        /// Indicates whether a ribbon tool is on the Quick Access Toolbar (QAT).
        /// </summary>
        /// <param name="d">A dependency object - ideally a Ribbon tool.</param>
        /// <returns>True if the tool is on the QAT; false otherwise.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private static bool IsRibbonToolOnQat(DependencyObject d)
        {
            //Logic for determining if an item is on the QAT is encapsulated in the
            //Ribbon tool.  The target object should always be a ribbon tool, but just
            //in case it's not, any tool without the IsOnQat property will be 
            //treated as not ON the QAT.  This test is only really useful if the Command
            //property has been attached to an item behind the scenes instead of in XAML.
            try
            {
                // Late binding lets any tool type be checked; a type without a bool IsOnQat throws
                // a binder exception and is treated as off the toolbar.
                return (bool)(((dynamic)d).IsOnQat);
            }
            catch (System.Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Proxy command wraps the intended command object and limits it's exposure
        /// to instances where the ribbon tool it's bound to is NOT disabled.
        /// </summary>
        private class ProxyCommand : ICommand
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="ProxyCommand"/> class.
            /// </summary>
            /// <param name="target">The dependency object, usually a ribbon tool.</param>
            /// <param name="content">The comamnd to be wrapped and exposed.</param>
            /// <exception cref="System.ArgumentNullException"></exception>
            public ProxyCommand(DependencyObject target, ICommand content)
            {
                if (target == null)
                    throw new System.ArgumentNullException("target");

                Target = target;
                Content = content;
            }

            /// <summary>
            /// Queries this instance to determine whether it can be executed.
            /// </summary>
            /// <param name="parameter">Used by the command to provide additional information.</param>
            /// <returns>False if the ribbon tool it's been MVVM assigned to is disabled;
            /// otherwise, whatever the wrapped command returns in response to the same query.</returns>
            public bool CanExecute(object parameter)
            {
                // The ribbon check comes first, so a hidden original disables the command whatever
                // the wrapped command reports.
                if (!CanExecuteCommand(Target))
                    return false;

                return Content != null && Content.CanExecute(parameter);
            }

            /// <summary>
            /// Gets or sets the dependency object, usually a ribbon tool, and once assigned, won't change.
            /// </summary>
            /// <value>
            /// The target.
            /// </value>
            private DependencyObject Target { get; set; }

            /// <summary>
            /// Gets or sets the content, usually a command matching the intent of the ribbon tool, and once asssigned, won't change.
            /// </summary>
            /// <value>
            /// The content.
            /// </value>
            private ICommand Content { get; set; }

            /// <summary>
            /// Occurs when changes occur that affect whether or not the command should execute.
            /// </summary>
            public event System.EventHandler CanExecuteChanged
            {
                add
                {
                    CommandManager.RequerySuggested += value;
                    if (Content != null)
                        Content.CanExecuteChanged += value;
                }
                remove
                {
                    CommandManager.RequerySuggested -= value;
                    if (Content != null)
                        Content.CanExecuteChanged -= value;
                }
            }

            /// <summary>
            /// Defines the method to be called when the command is invoked.
            /// </summary>
            /// <param name="parameter">Data used by the command. If the command does not require data to be
            /// passed, this object can be set to null.</param>
            public void Execute(object parameter)
            {
                if (Content != null)
                    Content.Execute(parameter);
            }

        }

        /// <summary>
        /// Identifies the Command dependency property.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(RibbonToolExtensions), new PropertyMetadata(OnCommandPropertyChanged));
        
        #region Setters, Getters, and Property Changed handlers

        /// <summary>
        /// Gets the value of the Command attached property for a specified target.
        /// </summary>
        /// <param name="target">Object from which property value is read, usually a Ribbon tool.</param>
        /// <returns>The command that is to be invoked when the ribbon tool is invoked.</returns>
        /// <exception cref="System.ArgumentNullException">When the target object is null.</exception>
        public static ICommand GetCommand(DependencyObject target)
        {
            if (target == null)
                throw new System.ArgumentNullException("target");

            return (ICommand)target.GetValue(CommandProperty);
        }

        /// <summary>
        /// Setter for the Command attached property - for MVVM purposes.
        /// </summary>
        /// <param name="target">Object on which to set the value, usually a Ribbon tool.</param>
        /// <param name="command">Value for the Command attached property.</param>
        /// <exception cref="System.ArgumentNullException">When the target is null.</exception>
        public static void SetCommand(DependencyObject target, ICommand command)
        {
            if (target == null)
                throw new System.ArgumentNullException("target");

            target.SetValue(CommandProperty, command);
        }

        /// <summary>
        /// Occurs when the command property changes and here we assign the proxy command then
        /// to prevent changes to upstream query with regard to executability.
        /// </summary>
        /// <param name="d">A dependency object - ideally a ribbon tool.</param>
        /// <param name="e">Provides data about the change that was reported by the property system.</param>
        private static void OnCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            //Content models should be able to invoke MVVM commands associated with ribbon tools
            //while the ribbon tool should not execute when it's disabled.  To enforce this requirement
            //a wrapper command object, the Proxy, is assigned to the target's instead of the command object
            //exposed by the caller.  A similar approach IS being used for QAT related wiring, but there the
            //view models are responsible thru toolExt objects for Visibility and the WPF layer IsEnabled feature
            //is taking care of the rest.  The command here, however, is in conflict with the IsEnabled feature
            //so the view model can continue to do it's thing, but the commands saw a request to be protected.

            var pi = d.GetType().GetProperty("Command", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (pi != null && pi.CanWrite)
                pi.SetValue(d, new ProxyCommand(d, (ICommand)e.NewValue));
        }

        #endregion
    }
}
