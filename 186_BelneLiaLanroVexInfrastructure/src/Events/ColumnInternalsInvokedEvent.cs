using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of ColumnInternalsInvoked Event.
    /// </summary>
    public class ColumnInternalsInvokedEventArgs : System.EventArgs
    {
    }

    /// <summary>
    /// ColumnInternalsInvoked Event.
    /// </summary>
    public class ColumnInternalsInvoked : RoutedCompositePresentationEvent<ColumnInternalsInvokedEventArgs>
    {
    }
}
