using System;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// Data of one heat exchanger on the surface area tab, as read from the energy analyser.
    /// </summary>
    [Serializable]
    public class SurfaceAreanBaseEntity
    {
        /// <summary>
        /// Utility mass flow through the exchanger, in internal units.
        /// </summary>
        public double MassFlow { get; set; }

        /// <summary>
        /// Heater, cooler or process exchanger.
        /// </summary>
        internal AreaItemType ItemType { get; set; }
    }
}
