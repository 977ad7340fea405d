using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// A Composite Presentation Event raised when a document is closed.
    /// </summary>
    public class DocumentClosedEvent : RoutedCompositePresentationEvent<DocumentClosedEventArgs>
    {
    }
}
