/*
 * Supplies the property name strings used to read fluid data. They are grouped as fluid state,
 * liquid phase, vapor phase, whole mixture and composition, and every member is a read-only
 * String.
 */
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface ISimPSVPropertyStrings
    {
        /// <summary>
        /// State of the fluid as a whole: temperature, pressure, saturation pressure, vapor
        /// fraction, heat of vaporization, three Cp/Cv ratio variants and critical values.
        /// </summary>
        String Fluid_T { get; }
        String Fluid_P { get; }
        String Fluid_SaturationP { get; }
        String Fluid_VaporFraction { get; }
        String Fluid_HeatOfVaporization { get; }
        String Ideal_CpCvRatio { get; }
        String SemiIdeal_CpCvRatio { get; }
        String Rigorous_CpCvRatio { get; }
        String Critical_P { get; }
        String Critical_T { get; }

        /// <summary>
        /// The liquid and vapor groups repeat the same properties for each phase. Vapor adds mass
        /// fraction and Z factor, and liquid adds surface tension.
        /// </summary>
        String Liquid_CriticalPressure { get; }
        String Liquid_PseudoCriticalPressure { get; }
        String Liquid_MassDensity { get; }
        String Liquid_MassEnthalpy { get; }
        String Liquid_MassEntropy { get; }
        String Liquid_MassHeatCapacity { get; }
        String Liquid_MolecularWeight { get; }
        String Liquid_Viscosity { get; }
        String Liquid_MassFlow { get; }
        String Liquid_SurfaceTension { get; }

        String Vapor_CriticalPressure { get; }
        String Vapor_PseudoCriticalPressure { get; }
        String Vapor_MassFraction { get; }
        String Vapor_MassDensity { get; }
        String Vapor_MassEnthalpy { get; }
        String Vapor_MassEntropy { get; }
        String Vapor_MassHeatCapacity { get; }
        String Vapor_MolecularWeight { get; }
        String Vapor_Viscosity { get; }
        String Vapor_ZFactor { get; }
        String Vapor_MassFlow { get; }

        String Overall_CriticalPressure { get; }
        String Overall_PseudoCriticalPressure { get; }
        String Overall_Density { get; }
        String Overall_MassFlow { get; }
        String Overall_MolecularWeight { get; }
        String Overall_Mass_Heat_Capacity { get; }
        String Overall_Mass_Enthalpy { get; }
        String Overall_Mass_Entropy { get; }

        /// <summary>
        /// Component count, names, composition and stored composition, stream name and component
        /// molecular weight.
        /// </summary>
        String NumComponents { get; }
        String Fluid_ComponentName { get; }
        String Fluid_Composition { get; }
        String Fluid_StoredComposition { get; }
        String StreamName { get; }
        String Component_MolecularWeight { get; }
    }
}
