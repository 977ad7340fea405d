namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// An interface for a fluid package, to be passed into payload.
    /// </summary>
    public interface IFluidForHydraulics
    {
        /// <summary>
        /// The ref/sys PSV which owns the fluid package.
        /// </summary>
        string StreamName { get; }
        /// <summary>
        /// The fluid package that the stream is tagged to.
        /// </summary>
        string PackageName { get; }
        /// <summary>
        /// Whether or not the stream has a custom defined property slate (CPS).
        /// </summary>
        bool HasCustomPropertySlate { get; }
        /// <summary>
        /// Xml definition for custom compoent list for the CPS.
        /// </summary>
        string ComponentListXml { get; }
    }
}
