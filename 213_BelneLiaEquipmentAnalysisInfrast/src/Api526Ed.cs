using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// List of possible editions of 526
    /// </summary>
    public enum Api526Ed
    {
        /// <summary>
        /// Fifth edition
        /// </summary>
        e5,
        /// <summary>
        /// Seventh edition
        /// </summary>
        e7,
        Fifth = e5,
        Seventh = e7,
        Api526_6thEd,
        Table520_RelievingAreaInSqInch,
        FourthOrEarly, E5 = e5, E7 = e7
    }
}
