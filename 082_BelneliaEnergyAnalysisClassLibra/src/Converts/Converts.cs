/*
 * Converts numeric values into display units, either through factors and delegates that a host
 * places in SystemUnit_conversionFactors or through a fixed constant per unit. Apart from the
 * pass-through KW class, every isGHG-based Convert reads its input through its string form, turns
 * text that fails to parse into -1 and returns a double. The two simulator classes read shared
 * static state on every call, so the host must assign factors or delegates before converting; the
 * unit-named classes need no setup. UnitValueFactory builds a unit class from an enum name by
 * reflection, or a simulator class from a simulator name, and keeps one process-wide default
 * converter.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Belnelia.EnergyAnalysis.ClassLibrary.Converts
{
    /// <summary>
    /// Scales by the plain numeric factors in SystemUnit_conversionFactors, so results depend on
    /// whatever was last assigned there; those static doubles start at 0, so before they are set
    /// every multiplying case returns 0 and every dividing case returns infinity or NaN.
    /// </summary>
    [Serializable]
    class SimulatorValueUnit : IValueUnit
    {
        /// <summary>
        /// Returns the parsed value times one shared factor chosen by isGHG, boxed as a double
        /// whatever type the source had.
        /// </summary>
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            // Parsing via source.ToString() widens any numeric ValueType to double; a failed parse
            // gives -1, which is then scaled like a real value, so with KWToUserUnit = 2 the
            // result is -2.
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            if (isGHG)
            {
                value *= SystemUnit_conversionFactors.KgpersToUserUnit;
            }
            else
            {
                value *= SystemUnit_conversionFactors.KWToUserUnit;
            }

            return value;
        }

        /// <summary>
        /// Forward cases multiply by a factor, and each paired inverse case (ToArea, ToTemperature,
        /// ToDeltaTemperature, ToOverallU, FromCostPerMass) divides by the same factor, so Area
        /// followed by ToArea returns the start value when the factor is non-zero. Any enum value
        /// without a case returns the parsed value unscaled.
        /// </summary>
        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            switch (propType)
            {
                case PropertyEnum.Enthalpy:
                    value *= SystemUnit_conversionFactors.KWToUserUnit;
                    break;
                case PropertyEnum.GHGFlow:
                    value *= SystemUnit_conversionFactors.KgpersToUserUnit;
                    break;
                case PropertyEnum.Area:
                    value *= SystemUnit_conversionFactors.M2ToUserUnit;
                    break;
                case PropertyEnum.ToArea:
                    value /= SystemUnit_conversionFactors.M2ToUserUnit;
                    break;
                // Temperature is affine rather than a pure factor: with A = 2 and B = 10, 5
                // becomes 2 * 5 + 10 = 20.
                case PropertyEnum.Temperature:
                    double tempCToUserUnitA = SystemUnit_conversionFactors.TempCToUserUnitA;
                    double tempCToUserUnitB = SystemUnit_conversionFactors.TempCToUserUnitB;
                    value = tempCToUserUnitA * value + tempCToUserUnitB;
                    break;
                // Undoes the Temperature case: (20 - 10) / 2 gives back 5; A must be non-zero or
                // the division yields infinity or NaN.
                case PropertyEnum.ToTemperature:
                    double tempCToUserUnitAA = SystemUnit_conversionFactors.TempCToUserUnitA;
                    double tempCToUserUnitBB = SystemUnit_conversionFactors.TempCToUserUnitB;
                    value = (value - tempCToUserUnitBB) / tempCToUserUnitAA;
                    break;
                // Differences use their own factor and no offset, so unlike Temperature a zero
                // difference stays zero.
                case PropertyEnum.DeltaTemperature:                   
                    value *= SystemUnit_conversionFactors.DeltaTempCToUserUnit;
                    break;
                case PropertyEnum.ToDeltaTemperature:
                    value /= SystemUnit_conversionFactors.DeltaTempCToUserUnit;
                    break;
                // Fiscal only has this forward direction here; no case divides by
                // DollarToUserUnit.
                case PropertyEnum.Fiscal:
                    value *= SystemUnit_conversionFactors.DollarToUserUnit;
                    break;
                case PropertyEnum.UArea:
                    value *= SystemUnit_conversionFactors.OverallUAToUserUnit;
                    break;
                case PropertyEnum.OverallU:
                    value *= SystemUnit_conversionFactors.OverallHTCToUserUnit;
                    break;
                case PropertyEnum.ToOverallU:
                    value /= SystemUnit_conversionFactors.OverallHTCToUserUnit;
                    break;
                case PropertyEnum.ToCostPerMass:
                    value *= SystemUnit_conversionFactors.CostMassRateToUserUnit;
                    break;
                case PropertyEnum.FromCostPerMass:
                    value /= SystemUnit_conversionFactors.CostMassRateToUserUnit;
                    break;
            }

            return value;
        }
    }

    /// <summary>
    /// Offers the same conversion points as SimulatorValueUnit, but each one goes through an
    /// optional delegate assigned in SystemUnit_conversionFactors; a null delegate leaves the
    /// parsed value as it is instead of failing.
    /// </summary>
    [Serializable]
    class HYSYSSimulatorValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // isGHG routes to the mass-flow delegate and everything else to the enthalpy delegate,
            // matching the factor choice in SimulatorValueUnit.
            if (isGHG)
            {
                if (SystemUnit_conversionFactors.ConvertToMassFlowDisplayUnitValue != null)
                {
                    value = SystemUnit_conversionFactors.ConvertToMassFlowDisplayUnitValue(value);
                }
            }
            else
            {
                if (SystemUnit_conversionFactors.ConvertToEnthalpyDisplayUnitValue != null)
                {
                    value = SystemUnit_conversionFactors.ConvertToEnthalpyDisplayUnitValue(value);
                }
            }

            return value;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // Each case calls its own delegate, so forward and inverse directions agree only if
            // the host assigns matching pairs. Fiscal has no case here, so it returns the parsed
            // value unchanged, while SimulatorValueUnit scales it.
            switch (propType)
            {
                case PropertyEnum.Enthalpy:
                    if (SystemUnit_conversionFactors.ConvertToEnthalpyDisplayUnitValue != null)
                    {
                        value = SystemUnit_conversionFactors.ConvertToEnthalpyDisplayUnitValue(value);
                    }
                    break;
                case PropertyEnum.GHGFlow:
                    if (SystemUnit_conversionFactors.ConvertToMassFlowDisplayUnitValue != null)
                    {
                        value = SystemUnit_conversionFactors.ConvertToMassFlowDisplayUnitValue(value);
                    }
                    break;
                case PropertyEnum.Area:
                    if (SystemUnit_conversionFactors.ConvertToAreaDisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertToAreaDisplayUnitValue(value);
                    break;
                case PropertyEnum.ToArea:
                    if (SystemUnit_conversionFactors.ConvertFromAreaDisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertFromAreaDisplayUnitValue(value);
                    break;
                case PropertyEnum.Temperature:
                    if (SystemUnit_conversionFactors.ConvertToTemperatureDisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertToTemperatureDisplayUnitValue(value);
                    break;
                case PropertyEnum.ToTemperature:
                    if (SystemUnit_conversionFactors.ConvertFromTemperatureDisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertFromTemperatureDisplayUnitValue(value);
                    break;
                case PropertyEnum.DeltaTemperature:
                    if (SystemUnit_conversionFactors.ConvertToDeltaTemperatureDisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertToDeltaTemperatureDisplayUnitValue(value);
                    break;
                case PropertyEnum.ToDeltaTemperature:
                    if (SystemUnit_conversionFactors.ConvertFromDeltaTemperatureDisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertFromDeltaTemperatureDisplayUnitValue(value);
                    break;
                case PropertyEnum.UArea:
                    if (SystemUnit_conversionFactors.ConvertToUADisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertToUADisplayUnitValue(value);
                    break;
                case PropertyEnum.OverallU:
                    if (SystemUnit_conversionFactors.ConvertToOverallHTCDisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertToOverallHTCDisplayUnitValue(value);
                    break;
                case PropertyEnum.ToOverallU:
                    if (SystemUnit_conversionFactors.ConvertFromOverallHTCDisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertFromOverallHTCDisplayUnitValue(value);
                    break;
                case PropertyEnum.ToCostPerMass:                   
                    if (SystemUnit_conversionFactors.ConvertToCostPerMassDisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertToCostPerMassDisplayUnitValue(value);
                    break;
                case PropertyEnum.FromCostPerMass:                    
                    if (SystemUnit_conversionFactors.ConvertFromCostPerMassDisplayUnitValue != null)
                        value = SystemUnit_conversionFactors.ConvertFromCostPerMassDisplayUnitValue(value);
                    break;
            }

            return value;
        }
    }

    /// <summary>
    /// The factory also returns this class as its fallback whenever reflection cannot create the
    /// requested unit.
    /// </summary>
    [Serializable]
    class MWValueUnit : IValueUnit
    {
        /// <summary>
        /// isGHG multiplies by 3600; otherwise the value is divided by 1000. Either result is then
        /// rounded to one decimal, so 1234 becomes 1.234 and then 1.2, and 0.5 with isGHG becomes
        /// 1800.
        /// </summary>
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            if (isGHG)
            {
                value *= 3600;
            }
            else
            {
                value /= 1000;
            }

            // Rounds by formatting with "0.0" and parsing back, with the invariant culture on both
            // sides so the decimal point is stable under any current culture; small results such
            // as 0.04 come back as 0.
            return System.Convert.ToDouble(value.ToString("0.0", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// In this and every other unit-named class, the property-based overload returns source
        /// untouched: no parsing and no conversion.
        /// </summary>
        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class HPValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            // These fixed-unit classes parse the value as a number, and text that does not parse
            // as one becomes -1.
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // A fixed constant with no rounding, so 0 stays 0 and an unparseable input gives -1
            // times the constant.
            return value * 0.74569987158227;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class WattValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // Example: 2.5 becomes 2500.
            return value * 1000;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class KWValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            // Returns source without parsing, so it keeps its original boxed type, e.g. an int
            // stays an int, while the other classes return double.
            return source;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class BtuPerHourValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // Plain multiplication with no rounding, unlike MWValueUnit and TonnePerHourValueUnit.
            return value * 0.00029307107;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class CalPerSecondValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // Example: 1000 becomes about 4.1868.
            return value * 0.0041868;
        }


        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class FtlbfPerSecondValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // Example: 10000 becomes about 1.3558.
            return value * 0.00013558179;
        }


        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class GWValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // Division by 1,000,000, keeping the fractional part. Example: 2,500,000
            // gives 2.5.
            return value / 1000000.0;
        }


        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class MJPerHourValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // The same multiply-only pattern; an unparseable input yields about -0.2778.
            return value * 0.277777777777778;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class KCalPerHourValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // The KCal and GCal factors differ by exactly ten million: 0.0001163 times 10,000,000
            // is 1163.
            return value * 0.0001163;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class GCalPerHourValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // Example: 2 becomes 2326.
            return value * 1163;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class MMBtuPerHourValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // This factor is exactly 1000 times the MBtu factor below, so 1 here gives the same
            // result as 1000 there.
            return value * 293.071070172222;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class MBtuPerHourValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            return value * 0.293071070172222;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    [Serializable]
    class MHPValueUnit : IValueUnit
    {
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            // This factor is 1000 times the HP factor; 2 becomes about 1491.4.
            return value * 745.69987158227;
        }

        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }
    [Serializable]
    class TonnePerHourValueUnit : IValueUnit
    {
        /// <summary>
        /// Unlike MWValueUnit, the division by 1000 runs in both branches, after isGHG has
        /// multiplied by 3600: 0.5 with isGHG gives 1800 and then 1.8, and 2500 without it gives
        /// 2.5, both then rounded to one decimal.
        /// </summary>
        public ValueType Convert(ValueType source, bool isGHG = false)
        {
            if (!Double.TryParse(source.ToString(), out double value))
            {
                value = -1;
            }

            if (isGHG)
            {
                value *= 3600;
            }

            value /= 1000;

            return System.Convert.ToDouble(value.ToString("0.0", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
        
        public ValueType Convert(ValueType source, PropertyEnum propType)
        {
            return source;
        }
    }

    /// <summary>
    /// Hands out IValueUnit instances and holds the default converter in a static field, so a
    /// change made through Create(string) or the setter is seen by every caller in the process.
    /// </summary>
    class UnitValueFactory
    {
        public static IValueUnit Create(ValueUnitEnum unit)
        {
            IValueUnit newUnit = null;

            try
            {
                // The type is found by name: the enum member's name plus "ValueUnit" in the
                // Converts namespace of the Belnelia.EnergyAnalysis.ClassLibrary assembly, so a
                // member named GW maps to GWValueUnit. Unwrap turns the returned handle into the
                // object, and if that object is not an IValueUnit the as-cast yields null, which
                // is returned.
                newUnit = System.Activator.CreateInstance("Belnelia.EnergyAnalysis.ClassLibrary", "Belnelia.EnergyAnalysis.ClassLibrary.Converts." +
                        unit.ToString() + "ValueUnit").Unwrap() as IValueUnit;
            }
            catch (Exception)
            {
                // Any failure to load or create the type, such as an enum name with no matching
                // class, falls back to MWValueUnit instead of throwing, so a renamed class or
                // member goes unnoticed here.
                newUnit = new MWValueUnit();
            }

            return newUnit;
        }

        /// <summary>
        /// Accepts "hysys" or "lanrovex" in any letter case. A match also replaces
        /// DefaultValueUnit as a side effect. A null, empty or unmatched name returns null and
        /// leaves the default unchanged.
        /// </summary>
        public static IValueUnit Create(string simulatorName)
        {
            if (string.IsNullOrEmpty(simulatorName))
            {
                return null;
            }

            // Each match builds a new instance, so two successful calls never return the same
            // object, and the latest match becomes the default.
            switch (simulatorName.ToLower(System.Globalization.CultureInfo.CurrentCulture))
            {
                case "hysys":
                    _defaultSimulator = new HYSYSSimulatorValueUnit();
                    return _defaultSimulator;

                case "lanrovex":
                    _defaultSimulator = new SimulatorValueUnit();
                    return _defaultSimulator;

                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Starts as a HYSYS converter and can never become null here: the setter ignores null, and
        /// Create(string) assigns only new instances.
        /// </summary>
        private static IValueUnit _defaultSimulator = new HYSYSSimulatorValueUnit();
        public static IValueUnit DefaultValueUnit
        {
            get { return _defaultSimulator; }
            set
            {
                if (value != null)
                {
                    _defaultSimulator = value;
                }
            }
        }

        /// <summary>
        /// Uses ToString, which none of these classes override, so it yields the full type name,
        /// and keeps the part after the last dot. For example, BtuPerHourValueUnit becomes
        /// Btu/hrValueUnit and then Btu/hr, and CalPerSecondValueUnit ends as Cal/sec. A null
        /// valueUnit throws at the first call.
        /// </summary>
        public static string ParseValueUnitName(IValueUnit valueUnit)
        {
            var splitA = valueUnit.ToString().Split('.');

            var name = splitA.Length > 0 ? splitA[splitA.Length - 1] : valueUnit.ToString();

            name = name.Replace("PerHour", "/hr").Replace("PerSecond", "/sec").Replace("ValueUnit", "");

            return name;
        }
        /// <summary>
        /// Applies the same PerHour and PerSecond rewriting to the enum member's own name, with no
        /// ValueUnit suffix to strip, so a member named MJPerHour would read MJ/hr.
        /// </summary>
        internal static string ParseValueUnitName(ValueUnitEnum valueUnit)
        {
            string name = valueUnit.ToString();

            name = name.Replace("PerHour", "/hr").Replace("PerSecond", "/sec");

            return name;
        }
    }
}
