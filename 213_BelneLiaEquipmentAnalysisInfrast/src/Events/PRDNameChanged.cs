using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// Published when a PRD system is renamed, carrying its old and new full names.
    /// </summary>
    public class PRDNameChangedEvent : RoutedCompositePresentationEvent<PRDNameChangedEventArgs>
    {
    }

    /// <summary>
    /// The full names of a PRD system before and after a rename.
    /// </summary>
    public class PRDNameChangedEventArgs : System.EventArgs
    {
        public string oldName;
        public string newName;
    }
}
