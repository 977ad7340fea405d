using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
	/// Creating this event to use while updating the RelTemp combo box in PSVGasLiquidDetail model
	/// as on initial launch, updation randomly gets occucured for this combo box.
	/// </summary>
    public class UpdateRelTempComboBoxEvent : RoutedCompositePresentationEvent<EventArgs>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateRelTempComboBoxEvent"/> class.
        /// </summary>
        public UpdateRelTempComboBoxEvent()
        {
            // Broadcast to the hierarchy so the refresh request reaches the gas/liquid detail view
            // wherever it sits, without the publisher needing a reference to it.
            this.RoutingStrategy = CompositeEventRoutingStrategy.BroadcastToHierarchy;
        }
    }
}
