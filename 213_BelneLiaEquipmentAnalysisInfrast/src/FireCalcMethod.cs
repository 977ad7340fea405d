using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// The sizing method to use for fire sizing calculations.
    /// </summary>
    public enum FireCalcMethod
    {
        /// <summary>
        /// Wetted API Fire Calculation.
        /// </summary>
        FIREWetted,
        /// <summary>
        /// Unwetted API Fire Calculation.
        /// </summary>
        FIREUnwetted,
        /// <summary>
        /// Two Phase Vapor Generation Method.
        /// </summary>
        TwoPhaseRigorous,
        /// <summary>
        /// Single Phase Vapor Generation Method.
        /// </summary>
        SinglePhaseRigorous,
        FireWetted = FIREWetted,
        FireUnWetted = FIREUnwetted,
        API2521_Rigorous_TwoPhase = TwoPhaseRigorous,
        API2521Rigorous_SinglePhase = SinglePhaseRigorous,
        ApiNonLiquid = FIREUnwetted,
        LatentHeat = FIREWetted,
        StandardRigorousVapor = SinglePhaseRigorous
    }
}
