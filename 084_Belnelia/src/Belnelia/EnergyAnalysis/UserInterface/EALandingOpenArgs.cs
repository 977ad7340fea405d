using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="EALandingOpenEvent"/> 
    /// </summary>
    public class EALandingOpenArgs : EventArgs
    {
    }

    /// <summary>
    /// This event provides notification to the consumer that 
    /// EA landing is opened actively (triggered by click Energy Analysis on Ribbon)
    /// </summary>
    public class EALandingOpenEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<EALandingOpenArgs>
    {
    }
}
