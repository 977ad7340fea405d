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
        StandardRigorousVapor = SinglePhaseRigorous,
        API520_Sizing = SinglePhaseRigorous + 1,
        API521_3rdEdition,
        APIGen = FIREUnwetted,
        APIVap = FIREWetted,
        API_Semi_Dynamic = API521_3rdEdition + 3,
        ASMEInternal,
        Adjusted,
        ApiNewAbsorption_Burnout,
        CAPEOpen,
        Crude,
        DynamicAPI,
        DynamicCP_Horiz,
        DynamicCP_Vert,
        EnergyBalance,
        Envelope,
        ExternalHeatInput,
        FireCase_Gas,
        JetFire,
        Modified,
        OpenSteel,
        Opflash,
        Pool,
        RigorousSinglePhase = SinglePhaseRigorous,
        RigorousTwoPhase = TwoPhaseRigorous,
        SimpleAPI = Pool + 1,
        TwoPhase,
        Unwetted = FIREUnwetted,
        UnwettedHighDrainage = TwoPhase + 1,
        Vapor,
        Wetted = FIREWetted, Supercritical = Vapor + 1, SemiDynamicFlash, Birk_API, Api521, BarnettMethod, CUSTOM, ChuVader, DryVaporKunEtAl, Equation, FixedWettedArea, MedianVaporRate, PositiveFormation, TotalFormation
    }
}
