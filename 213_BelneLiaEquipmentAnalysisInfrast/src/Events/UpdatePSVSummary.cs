using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// Event used to update the PSV Summary row.
    /// </summary>
    public class UpdatePSVSummaryEvent : RoutedCompositePresentationEvent<UpdatePSVSummaryEventArgs>
    {
        public UpdatePSVSummaryEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }

    /// <summary>
    /// EventArgs for the UpdatePSVSummaryEvent.
    /// </summary>
    public class UpdatePSVSummaryEventArgs : System.EventArgs
    {
        /// <summary>
        /// Holds the zero value of UpdateOperation until UpdateAction is set. A publisher that
        /// never sets it sends that value.
        /// </summary>
        private UpdateOperation _operation;

        /// <summary>
        /// The scenario name, which identifies the PSV Summay parema row
        /// </summary>
        public string ScenarioName { get; set; }
        /// <summary>
        /// The sizing method, which eventually identifies the PSV Summay parema row
        /// </summary>
        public OrificeSizingMethod SizingMethod { get; set; }
        /// <summary>
        /// PSV name of the associated scenario.
        /// </summary>
        public string PSVName { get; set; }
        /// <summary>
        /// The row num of the associated scenario.
        /// </summary>
        public int RowNumber { get; set; }
        /// <summary>
        /// The CAS DB path of the object being pasted in.
        /// </summary>
        public string OriginalSource { get; set; }

        /// <summary>
        /// Specified the action on the PSV Summary list data change.
        /// </summary>
        /// <remarks>
        ///  Out of the four cases, C and D use the same algorithm, while A and B use the same algorithm.
        ///  A) An existing scenario is deleted.
        ///  B) An existing scenario is renamed.
        ///  C) A new scenario causes a new PSV to be created.
        ///  D) A PSV is renamed.
        /// </remarks>
        public UpdateOperation UpdateAction
        {
            get { return _operation; }
            // No validation, so any UpdateOperation value, including an undefined cast, is stored.
            // Subscribers pair A with B and C with D as the remarks describe.
            set { _operation = value; }
        }
    }
}
