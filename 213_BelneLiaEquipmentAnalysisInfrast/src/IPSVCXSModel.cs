namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// A model that is associated with a path in the CXS data tree.
    /// </summary>
    public interface IPSVCXSModel
    {
        /// <summary>
        /// The CXS data path of the model.
        /// </summary>
        string CXSDataPath { get; set; }
    }
}
