/*
 * Wraps one direct-integration step result and exposes its values for display. Each stored
 * quantity is converted from a fixed base unit into the display unit currently chosen in the
 * shared DefaultUnits singleton. Every getter reads the model at call time, so a later change of
 * display units changes what the next read returns.
 */
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class DirectIntegrationStepVm

    {
        /// <summary>
        /// The wrapped result, set once by the constructor and read on every property get.
        /// </summary>
        private IterationResultDirectIntegrationStep _model;
        public DirectIntegrationStepVm(IterationResultDirectIntegrationStep model)
        {
            _model = model;
        }

        public double Pressure
        {
            get
            {
                // Stored in bar absolute and converted to the current absolute-pressure display
                // unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA,
                    DefaultUnits.Instance.AbsPressDisplayUnit, _model.Pressure, "AbsolutePressure");
            }
        }
        public double Temperature
        {
           get
            {
                // Stored in degrees Celsius and converted to the current temperature display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C,
                    DefaultUnits.Instance.TempDisplayUnit, _model.Temperature, "Temperature");
            }
        }
        public double  VapQualMass
        {
            get
            {
                // Returned without unit conversion, unlike the other properties.
                return _model.VaporMassFraction;
                
            }
        }
        public double Density
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassDensity_kgm3,
                    DefaultUnits.Instance.DensityDisplayUnit, _model.Density, "Density");
            }
        }
        public double Integrand
        {
            get
            {
                // Stored in m2/s2 and converted to the current integrand display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Integrand_m2s2,
                    DefaultUnits.Instance.IntegrandDisplayUnit, _model.Integrand, "Integrand");
            }
        }
        public double Summation
        {
            get
            {
                // The running sum uses the same base unit, display unit and unit type as
                // Integrand, so both read in one unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Integrand_m2s2,
                    DefaultUnits.Instance.IntegrandDisplayUnit, _model.Summation, "Integrand");
            }
        }
        
        public double MassFlux
        {
            get
            {
                // Stored in kg/h/cm2 and converted to the current flux display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlux_kghcm2,
                    DefaultUnits.Instance.FluxDisplayUnit, _model.MassFlux, "MassFlux");
            }
        }
        
    }
}
