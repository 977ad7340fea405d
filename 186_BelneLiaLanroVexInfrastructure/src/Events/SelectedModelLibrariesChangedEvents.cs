/*
 * Routed event with an empty argument class that is not an EventArgs subclass, so it signals only
 * that it happened.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class SelectedModelLibrariesChangedEventArgs
    {
    }

    public class SelectedModelLibrariesChangedEvent : RoutedCompositePresentationEvent<SelectedModelLibrariesChangedEventArgs>
    {
    }
}
