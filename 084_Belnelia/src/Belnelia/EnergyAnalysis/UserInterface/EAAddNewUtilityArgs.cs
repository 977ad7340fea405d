using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="EAAddNewUtilityEvent"/> 
    /// </summary>
    public class EAAddNewUtilityArgs : EventArgs
    {
        /// <summary>
        /// Untyped input for the new utility; handlers cast it.
        /// </summary>
        public object InputValue { get; set; }
        /// <summary>
        /// Nullable so a dialog that was never closed stays distinct from a cancel or an OK.
        /// </summary>
        public bool? DialogResult { get; set; }


    }

    /// <summary>
    /// This event provides notification to the consumer that 
    /// a new utility is to be added
    /// </summary>
    public class EAAddNewUtilityEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<EAAddNewUtilityArgs>
    {
    }
}
