/*
 * Declares a routed presentation event whose argument type holds no data, so only the act of
 * publishing matters.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of BeforeSavingEvent.
    /// </summary>
    public class BeforeSavingEventArgs
    {
    }

    /// <summary>
    /// No routing strategy is set here, so the base class default applies.
    /// </summary>
    public class BeforeSavingEvent : RoutedCompositePresentationEvent<BeforeSavingEventArgs>
    {
    }
}
