using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Interface implemented by certain UI windows.
    /// </summary>
    public interface IPSVScreen
    {
        /// <summary>
        /// Gets the Models that are currently active.
        /// </summary>
        IEnumerable<IBaseModel> ActiveModels { get; }
    }
}
