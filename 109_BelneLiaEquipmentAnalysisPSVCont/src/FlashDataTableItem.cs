/*
 * Wraps one iteration result and exposes its values as read-only properties for a grid row, each
 * computed on every read. Most quantities pass the stored number, a fixed source unit string, the
 * display unit currently held by the DefaultUnits singleton and a quantity key to
 * UnitConversion.ConvertToDefaultDisplayValue. A change of display unit therefore shows on the
 * next read without rebuilding the row. Time, vapour fraction, Z, k and molecular weight are
 * passed through unconverted. Several property pairs read the same source field with the same
 * arguments, so two columns can show one value under different headings.
 */
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class FlashDataTableItem
    {
        /// <summary>
        /// Every getter reads _dataSource only when it is called, so a null argument is accepted
        /// here and fails later, when a property is first read.
        /// </summary>
        public FlashDataTableItem(IterationResultRLCFireModel dataSource)
        {
            _dataSource = dataSource;
        }

        /// <summary>
        /// Returned in whatever unit the model stores; no conversion applies.
        /// </summary>
        public double Time => _dataSource.IterTime;

        public double Temperature
        {
            get
            {
                // The source unit and the key are fixed for each property; only the target unit
                // varies, and it is read from DefaultUnits.Instance at call time.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C,
                                                                    DefaultUnits.Instance.TempDisplayUnit,
                                                                    _dataSource.Temperature, "Temperature");
            }
        }

        /// <summary>
        /// HeatInput and FireHeatInput make the same call on the same field, so they always return
        /// equal values.
        /// </summary>
        public double HeatInput
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.FireHeatInputSI,
                                                                    DefaultUnits.Instance.FireHeatFlowDisplayUnit,
                                                                    _dataSource.HeatInput, "FireHeatFlow");
            }
        }

        public double Density
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassDensity_kgm3,
                                                                    DefaultUnits.Instance.DensityDisplayUnit,
                                                                    _dataSource.Density, "Density");
            }
        }

        public double Enthalpy
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassEnthalpy_kJkg,
                                                                    DefaultUnits.Instance.MassEnthalpyDisplayUnit,
                                                                    _dataSource.Enthalpy, "MassEnthalpy");
            }
        }

        public double Entropy
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.FireEntropySI,
                                                                    DefaultUnits.Instance.FireEntropyDisplayUnit,
                                                                    _dataSource.Entropy, "FireEntropy");
            }
        }

        /// <summary>
        /// Converts VaporVolFlow with the key StdVolFlow; VaporVolumetricFlow below makes the
        /// identical call.
        /// </summary>
        public double VolumetricFlowRate
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Flow_SI,
                                                                    DefaultUnits.Instance.FlowDisplayUnit,
                                                                    _dataSource.VaporVolFlow, "StdVolFlow");
            }
        }
        /// <summary>
        /// Identical to VaporMassFlow: both convert the model's VaporMassFlow from the same source
        /// unit to MassFlowDisplayUnit.
        /// </summary>
        public double MassFlowRate
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh,
                                                                    DefaultUnits.Instance.MassFlowDisplayUnit,
                                                                    _dataSource.VaporMassFlow, "MassFlow");
            }
        }

        public double MassFlux
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlux_kghcm2,
                                                                    DefaultUnits.Instance.FluxDisplayUnit,
                                                                    _dataSource.MassFlux, "MassFlux");
            }
        }

        /// <summary>
        /// Area and OrificeArea both convert the model's Area field with the same arguments, so the
        /// two columns always match.
        /// </summary>
        public double Area
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2,
                                                                    DefaultUnits.Instance.AreaDisplayUnit,
                                                                    _dataSource.Area, "SmallArea");
            }
        }

        /// <summary>
        /// Returned as stored, with no unit conversion, unlike the neighbouring properties.
        /// </summary>
        public double PctVap => _dataSource.PctVap;

        public double WettedSurfaceArea
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Area_m2,
                                                                    DefaultUnits.Instance.LargeAreaDisplayUnit,
                                                                    _dataSource.WettedSurfaceArea, "SmallArea");
            }
        }

        public double FireHeatInput
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.FireHeatInputSI,
                                                                    DefaultUnits.Instance.FireHeatFlowDisplayUnit,
                                                                    _dataSource.HeatInput, "FireHeatFlow");
            }
        }

        /// <summary>
        /// Uses the FireEnergy unit pair and key rather than the heat-flow pair that HeatInput
        /// uses.
        /// </summary>
        public double TotalHeatFlow
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.FireEnergy_kcal,
                                                                    DefaultUnits.Instance.FireEnergyDisplayUnit,
                                                                    _dataSource.TotalHeatFlow, "FireEnergy");
            }
        }

        public double VaporMassFlow
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh,
                                                                    DefaultUnits.Instance.MassFlowDisplayUnit,
                                                                    _dataSource.VaporMassFlow, "MassFlow");
            }
        }

        public double VaporVolumetricFlow
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Flow_SI,
                                                                    DefaultUnits.Instance.FlowDisplayUnit,
                                                                    _dataSource.VaporVolFlow, "StdVolFlow");
            }
        }

        public double OrificeArea
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2,
                                                                    DefaultUnits.Instance.AreaDisplayUnit,
                                                                    _dataSource.Area, "SmallArea");
            }
        }

        /// <summary>
        /// "Yes" only for the iteration flagged as maximum; every other row gets an empty string,
        /// so the cell shows blank rather than "No".
        /// </summary>
        public string Maximum => _dataSource.IsMaxIteration ? "Yes" : string.Empty;

        /// <summary>
        /// Z, k and molecular weight come from the vapour fields and are returned without unit
        /// conversion.
        /// </summary>
        public double IterationZ => _dataSource.VaporZ;

        public double Iterationk => _dataSource.Vapork;

        public double IterationMW => _dataSource.VaporMolWt;

        /// <summary>
        /// Set only in the constructor and never reassigned, so each row stays tied to one
        /// iteration result.
        /// </summary>
        private IterationResultRLCFireModel _dataSource;
        private double m_IterationMW;
    }
}
