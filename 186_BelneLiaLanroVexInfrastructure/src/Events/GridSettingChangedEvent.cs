/*
 * Routed event with an empty EventArgs subclass as its argument, signalling only that it was
 * published.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class GridSettingsChangedEventArgs : EventArgs
    {
    }

    public class GridSettingsChangedEvent : RoutedCompositePresentationEvent<GridSettingsChangedEventArgs>
    {
    }
}
