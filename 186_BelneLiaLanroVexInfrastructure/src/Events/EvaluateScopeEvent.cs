/*
 * Defines a routed event whose payload holds three sequences of equipment names: the selected
 * ones, all of them, and those on the current tab; the event sets Direct routing when built.
 */
namespace BelneLia.LanroVex.Infrastructure.Events
{
    using BelneLia.Visualisation.CommonShell;
    using System.Collections.Generic;
    using System;

    public class EvaluateScopeEventArgs : System.EventArgs
    {
        public EvaluateScopeEventArgs()
        {
        }

        /// <summary>
        /// The constructor sets none of the three sequences, so each stays null until a publisher
        /// assigns it.
        /// </summary>
        public IEnumerable<string> SelectedEquipments
        {
            get;
            set;
        }

        public IEnumerable<string> AllEquipments
        {
            get;
            set;
        }

        public IEnumerable<string> AllEquipmentsOnCurrentTab
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Event raised to evaluate the given scope of equipments.
    /// </summary>
    public class EvaluateScopeEvent : RoutedCompositePresentationEvent<EvaluateScopeEventArgs>
    {
        #region -- Construction --
        public EvaluateScopeEvent()
        {
            // Fixed at construction, so every instance of this event starts with Direct routing.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Direct;
        }

        #endregion
    }
}
