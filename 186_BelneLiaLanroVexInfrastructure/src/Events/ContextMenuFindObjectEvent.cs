using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of ContextMenuFindObjectEvent.
    /// </summary>
    public class ContextMenuFindObjectEventArgs
    {
        /// <summary>
        /// The node path.
        /// </summary>
        public string TargetNodePath { get; set; }
    }

    /// <summary>
    /// ContextMenuFindObjectEvent.
    /// </summary>
    public class ContextMenuFindObjectEvent : RoutedCompositePresentationEvent<ContextMenuFindObjectEventArgs>
    {
    }
}
