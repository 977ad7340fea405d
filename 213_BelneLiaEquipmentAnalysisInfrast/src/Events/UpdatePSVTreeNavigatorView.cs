using System;
using System.Linq;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// Event used to update the PSV tree view.
    /// </summary>
    public class UpdatePSVTreeNavigatorViewEvent : RoutedCompositePresentationEvent<UpdatePSVTreeNavigatorViewEventArgs>
    {
        public UpdatePSVTreeNavigatorViewEvent()
        {
            // AllViewsInCurrentScreen is narrower than the AllViews routing of
            // UpdatePSVTreeViewEvent.
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViewsInCurrentScreen;
        }
    }

    /// <summary>
    /// EventArgs for the UpdatePSVTreeNavigatorViewEvent.
    /// </summary>
    public class UpdatePSVTreeNavigatorViewEventArgs : System.EventArgs
    {
        /// <summary>
        /// No doc and no default set, so an unset option is the zero value of
        /// UpdatePSVTreeNavigatorViewOption.
        /// </summary>
        public UpdatePSVTreeNavigatorViewOption UpdateOption { get; set; }
        /// <summary>
        /// data path
        /// </summary>
        public string DataPath { get; set; }
        /// <summary>
        /// Key of the record in the new object.
        /// </summary>
        public PsvModelKey Key { get; set; }
        /// <summary>
        /// name given to a created object, like the copied PSV.
        /// </summary>
        public string CreatedObjectName { get; set; }
        /// <summary>
        /// type of the PRD to be added.
        /// </summary>
        public ReliefDeviceType PRDType { get; set; }
        /// <summary>
        /// True if the event intercates from copy/paste activity, null otherwise.
        /// </summary>
        public bool? IsCopyPaste { get; set; }
    }
}
