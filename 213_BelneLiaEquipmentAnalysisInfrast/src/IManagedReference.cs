namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Interface for an item managed by a reference manager.
    /// </summary>
    public interface IManagedReference
    {
        #region Properties

        /// <summary>
        /// The holder hosting the {IReferenceHolder} instance.
        /// </summary>
        IReferenceHolder Source { get; }
        
        #endregion
    
        #region Methods


        /// <summary>
        /// For given target node, clean up <see cref="System.ComponentModel.IBindingList.ListChanged"/> event
        /// if it has the event removed already.
        /// </summary>
        /// <param name="target">the target who has the event removed</param>
        void RemoveDeletedTarget(IReferenceable target);

        #endregion
    }
}
