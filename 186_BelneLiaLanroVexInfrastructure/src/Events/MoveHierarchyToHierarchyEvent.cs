using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class for the move hierarchy to hierarchy event
    /// </summary>
    public class MoveHierarchyToHierarchyEventArgs
    {
        /// <summary>
        /// list of moved hierarchies
        /// </summary>
        public List<string> MovedHierarchies { get; set; }

        /// <summary>
        /// target hierarchy
        /// </summary>
        public string TargetHierarchy { get; set; }

        /// <summary>
        /// whether or not to extract content and to delete original hierarchy
        /// </summary>
        public bool ExtractContentAndDeleteHierarchy { get; set; }

        /// <summary>
        /// Constructor for event args
        /// </summary>
        public MoveHierarchyToHierarchyEventArgs()
        {
            
        }

        /// <summary>
        /// Parameterized constructor for event args
        /// </summary>
        /// <param name="lstMovedHierarchies"></param>
        /// <param name="strTargetHierarchy"></param>
        /// <param name="bExtractContentAndDeleteHierarchy"></param>
        public MoveHierarchyToHierarchyEventArgs(List<string> lstMovedHierarchies, 
                                                 string strTargetHierarchy,
                                                 bool bExtractContentAndDeleteHierarchy)
        {
            // The list reference is kept, not copied, so later changes by the sender show up in
            // subscribers.
            MovedHierarchies = lstMovedHierarchies;
            // Not checked for null; the parameterless constructor leaves all three members at
            // their defaults.
            TargetHierarchy = strTargetHierarchy;
            // When true, the moved hierarchies' contents are extracted and the original
            // hierarchies deleted.
            ExtractContentAndDeleteHierarchy = bExtractContentAndDeleteHierarchy;
        }
    }
    
    /// <summary>
    /// event for move hierarchy to hierarchy 
    /// </summary>
    public class MoveHierarchyToHierarchyEvent : RoutedCompositePresentationEvent<MoveHierarchyToHierarchyEventArgs>
    {
    }
}
