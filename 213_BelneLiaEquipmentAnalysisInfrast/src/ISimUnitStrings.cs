/*
 * Supplies thirteen unit strings, each member name ending in its unit, e.g. Pressure_kPa for
 * kilopascals and Length_in for inches.
 */
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface ISimUnitStrings
    {
        String Length_m { get; }
        String Length_in { get; }
        String Area_cm2 { get; }
        String Temperature_C { get; }
        String Pressure_kPa { get; }
        String MassDensity_kg_m3 { get; }
        String MassEnthalpy_kJ_kg { get; }
        String MassHeatCapacity_kJ_kg_C { get; }
        String MolarEnthalpy_kJ_kgmol { get; }
        String Viscosity_cP { get; }
        String MassFlow_kg_h { get; }
        String MassEntropy_kJ_kg_C { get; }
        String SurfaceTension_dyn_cm { get; }
    }
}
