/*
 * Routed event with an empty EventArgs subclass as its argument; it carries no data beyond the
 * occurrence.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class MaterialStreamDefaultLineStyleChangedEventArgs : EventArgs
    {
    }

    public class MaterialStreamDefaultLineStyleChangedEvent : RoutedCompositePresentationEvent<MaterialStreamDefaultLineStyleChangedEventArgs>
    {
    }
}
