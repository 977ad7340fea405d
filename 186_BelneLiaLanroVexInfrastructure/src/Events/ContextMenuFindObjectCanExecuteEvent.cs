using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of ContextMenuFindObjectCanExecuteEvent.
    /// </summary>
    public class ContextMenuFindObjectCanExecuteEventArgs
    {
        /// <summary>
        /// The node path.
        /// </summary>
        public string TargetNodePath { get; set; }

        /// <summary>
        /// Control parameter For Selection Node.
        /// </summary>
        public bool CanExecute { get; set; }
    }

    /// <summary>
    /// ContextMenuFindObjectCanExecuteEvent.
    /// </summary>
    public class ContextMenuFindObjectCanExecuteEvent : RoutedCompositePresentationEvent<ContextMenuFindObjectCanExecuteEventArgs>
    {
    }
}
