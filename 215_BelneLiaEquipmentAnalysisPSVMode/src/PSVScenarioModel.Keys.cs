using System;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel
    {
        // Property keys the scenario's callers use that the other pieces do not declare.
        internal const string s_Api520Part1Edition = "Api520Part1Edition";
        internal const string s_AtmPress = "AtmPress";
        internal const string s_CVFCv = "CVFCv";
        internal const string s_CVFModelLiqValveChoking = "CVFModelLiqValveChoking";
        internal const string s_CVFValveTypeOpening = "CVFValveTypeOpening";
        internal const string s_Coeff_Kc = "Coeff_Kc";
        internal const string s_Coeff_Kp_opt = "Coeff_Kp_opt";
        internal const string s_CpCvSelection = "CpCvSelection";
        internal const string s_FIREWetted = "FIREWetted";
        internal const string s_FireCalculateDisengagement = "FireCalculateDisengagement";
        internal const string s_FireDisengagementRegime = "FireDisengagementRegime";
        internal const string s_FireDisengagementVesselFlowModel = "FireDisengagementVesselFlowModel";
        internal const string s_FireSelectedC0 = "FireSelectedC0";
        internal const string s_FireSelectedRelief = "FireSelectedRelief";
        internal const string s_FireSelectedReliefSource = "FireSelectedReliefSource";
        internal const string s_InMaterial = "InMaterial";
        internal const string s_IsLineSizingCalculated = "IsLineSizingCalculated";
        internal const string s_IsRestrictedLift = "IsRestrictedLift";
        internal const string s_LiftRestriction = "LiftRestriction";
        internal const string s_OrificeList = "OrificeList";
        internal const string s_OutMaterial = "OutMaterial";
        internal const string s_PMRRelievingFlow = "PMRRelievingFlow";
        internal const string s_PMRUOMRelievingFlow = "PMRUOMRelievingFlow";
        internal const string s_PRDType = "PRDType";
        internal const string s_RelTemp = "RelTemp";
        internal const string s_RuptDisk = "RuptDisk";
        internal const string s_TECoeff_B_Method = "TECoeff_B_Method";
        internal const string s_TECoeff_B_Source = "TECoeff_B_Source";
        internal const string s_TEDensity1 = "TEDensity1";
        internal const string s_TEDensity2 = "TEDensity2";
        internal const string s_TETemperature1 = "TETemperature1";
        internal const string s_TETemperature1Source = "TETemperature1Source";
        internal const string s_TETemperature2 = "TETemperature2";
        internal const string s_TETemperature2Source = "TETemperature2Source";
    }
}
