using System.Windows;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Fluid phase regimes.
    /// </summary>
    public enum FluidPhaseRegime
    {
        /// <summary>
        /// Vapor.
        /// </summary>
        Vapor,
        /// <summary>
        /// Liquid.
        /// </summary>
        Liquid,
        /// <summary>
        /// Two phase.
        /// </summary>
        TwoPhase,
        /// <summary>
        /// Supercritical.
        /// </summary>
        Supercritical,
        SupercriticalOrDefault = Supercritical,
        Gas = Vapor,
        AqueousPhaseInSystem = Supercritical + 1,
        Compressed,
        HEM,
        LiquidOnly,
        Mixed,
        Multiphase,
        SinglePhase,
        Unknown,
        UserSpecified,
        VaporLiquid,
        VaporOnly,
        SuperCritical = Supercritical, DoublePhase = TwoPhase
    }
}
