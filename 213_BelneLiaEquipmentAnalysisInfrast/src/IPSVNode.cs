namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// An interface that provides general guidance of a PSV node.
    /// </summary>
    public interface IPSVNode
    {
        /// <summary>
        /// Refreshes children, usually called in the constructor of the implementation.
        /// </summary>
        void RefreshChildren();
    }
}
