using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event to let PFS know to update the IntelliSense animate flag
    /// </summary>
    public class PFSUpdateAnimateFlagEvent : 
        RoutedCompositePresentationEvent<EventArgs>
    {
        #region -- Construction --
        /// <summary>
        /// Empty constructor; the default routing strategy of the base event is kept.
        /// </summary>
        public PFSUpdateAnimateFlagEvent()
        {
            
        }
        #endregion
    }
}
