using System.ComponentModel;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args object for the Record Move to hierarchy event
    /// </summary>
    public class RecordMoveToHierarchyEventArgs
    {
        /// <summary>
        /// Storage for Move to Hierarchy
        /// </summary>
        public string MoveToHierarchy { get; set; }

        /// <summary>
        /// Storage for field to hold whether hierarchy is relative or absolute
        /// </summary>
        [DefaultValueAttribute(false)]
        public bool HierarchyIsRelative { get; set; }

        /// <summary>
        /// Storage for field to hold whether Scenario Name conflict was found or not
        /// </summary>
        [DefaultValueAttribute(false)]
        public bool ScenarioNameConflict { get; set; }

        /// <summary>
        /// Constructor for the RecordMoveToHierarchyEventArgs object
        /// </summary>
        public RecordMoveToHierarchyEventArgs()
        {
            
        }

        /// <summary>
        /// Parameterized constructor for the event args object.
        /// </summary>
        /// <param name="strMoveToHierarchy">
        /// string to stand for Move to Hierarchy
        /// </param>
        /// <param name="bHierarchyIsRelative">
        /// boolean to stand for whether the hierarchy is relative or absolute
        /// it is true if it is relative and false if it is absolute.
        /// </param>
        public RecordMoveToHierarchyEventArgs(string strMoveToHierarchy,
                                              bool bHierarchyIsRelative)
        {
            // Stored as given; a null or empty hierarchy is not rejected here.
            MoveToHierarchy = strMoveToHierarchy;
            // True means MoveToHierarchy is relative, false means absolute; ScenarioNameConflict
            // keeps its default of false.
            HierarchyIsRelative = bHierarchyIsRelative;
        }

    }

    /// <summary>
    /// Event for the Record Move to Hierarchy event
    /// </summary>
    public class RecordMoveToHierarchyEvent : RoutedCompositePresentationEvent<RecordMoveToHierarchyEventArgs>
    {
    }
}
