namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Navigator interface that provides general guidance of a PSV navigator.
    /// </summary>
    public interface IPSVNavigator
    {
        /// <summary>
        /// Generates PSV nodes.
        /// </summary>
        void GenerateTopLevelNodes();
    }
}
