namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// The IPSVCaseManager interface enables CAS to 
    /// track all the open instances of IPsvCase, e.g. null 
    /// IPsvCase, or CASE001.
    /// </summary>
    public interface IPSVCaseManager
    {
        /// <summary>
        /// The count of the cases.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Adds an IPsvCase instance to the case manager.
        /// </summary>
        /// <param name="pathName">The tree path, e.g. PSVPlus_demo</param>
        /// <param name="psvcase">The IPsvCase instance.</param>
        /// <returns>True if the IPsvCase instance is added; otherwise, returns false.</returns>
        bool AddCase(string pathName, IPsvCase psvcase);

        /// <summary>
        /// Get an IPsvCase instance by its tree path.
        /// </summary>
        /// <param name="pathName">The tree path, e.g. PSVPlus_demo</param>
        /// <returns></returns>
        IPsvCase GetCase(string pathName);

        /// <summary>
        /// Remove an IPsvCase instance from case manager by its tree path.
        /// </summary>
        /// <param name="pathName">The tree path, e.g. PSVPlus_demo</param>
        /// <returns>True if removed successfully; otherwise, returns false.</returns>
        bool RemoveCase(string pathName);
    }
}
