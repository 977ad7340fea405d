/*
 * Converts numeric values between units of the same physical type, taking each unit's factor and
 * offset from a shared UnitGroup. The name-based and ID-based Convert overloads look up both units
 * in CurrentUnitGroup and pass them to Convert(Unit, Unit, ...). That method calls ConvertValue,
 * catches any exception, and returns an error string, which is empty on success. ConvertValue
 * validates both units and adjusts the factor or offset of any unit whose offset is -99999 before
 * applying the linear formula. AmbientPressure, OperationalYear and Complete_Year are mutable
 * state read during every such adjustment.
 */
using BelneLia.DORBEREX.Models;
using System;
using System.Reflection;

namespace BelneLia.DORBEREX
{
    public class UnitConversion
    {
        /// <summary>
        /// Used as the offset of a pressure unit whose stored offset is -99999.
        /// </summary>
        public double AmbientPressure { get; set; } = 101325.008542935;
        /// <summary>
        /// Used together with Complete_Year as a ratio for "oper-year" units; with both at their
        /// defaults of 8766 the ratio is 1 and the factor is unchanged.
        /// </summary>
        public double OperationalYear { get; set; } = 8766;
        public double Complete_Year { get; set; } = 8766;
        /// <summary>
        /// Every lookup and validity check in this class goes through this group, which the
        /// constructor sets without checking it.
        /// </summary>
        public UnitGroup CurrentUnitGroup { get; set; }
        public UnitConversion(UnitGroup unitGroup)
        {
            CurrentUnitGroup = unitGroup;
        }
        /// <summary>
        /// Returns an empty string on success, with targetValue set to the result. Otherwise it
        /// returns an error text and targetValue stays NaN.
        /// </summary>
        public string Convert(Unit srcUnit, Unit targetUnit, double srcValue, out double targetValue)
        {

            string result = string.Empty;
            targetValue = double.NaN;
            try
            {
                result = ConvertValue(srcUnit, targetUnit, srcValue, out targetValue);
            }
            catch (Exception ex)
            {
                // An exception message and stack trace are added to any error text already
                // collected.
                result += ex.Message + "\r\n" + ex.StackTrace;
            }

            if (result.Length > 0)
            {
                // Only non-empty error text is passed to Utils.CreateMethodInfo with this method's
                // info, so success still returns an empty string.
                result = Utils.CreateMethodInfo(result, MethodBase.GetCurrentMethod());
            }
            return result;
        }

        /// <summary>
        /// Checks run in a fixed order: nulls, a finite value, the validity of both units in the
        /// group, and then a matching PhysicalType. Only after all of them pass are the factors and
        /// offsets read.
        /// </summary>
        private string ConvertValue(Unit srcUnit, Unit targetUnit, double srcValue, out double targetValue)
        {
            string result = string.Empty;
            targetValue = double.NaN;
            if (srcUnit == null)
            {
                result = "srcUnit cannot be null.";
                return result;
            }
            if (targetUnit == null)
            {
                result = "targetUnit cannot be null.";
                return result;
            }
            if (double.IsNaN(srcValue) || double.IsInfinity(srcValue))
            {
                result = string.Format("Invalid source value {0}.", srcValue);
                return result;

            }
            bool isValid = true;
            // IsValid reports a lookup failure through its returned string and an invalid unit
            // through the out flag, so both must be checked.
            result = CurrentUnitGroup.IsValid(srcUnit, out isValid);
            if (result.Length > 0) return result;
            if (!isValid)
            {
                result = string.Format("{0} is not a valid unit.", srcUnit.Name);
                return result;
            }
            result = CurrentUnitGroup.IsValid(targetUnit, out isValid);
            if (result.Length > 0) return result;
            if (!isValid)
            {
                result = string.Format("{0} is not a valid unit.", targetUnit.Name);
                return result;
            }
            if (srcUnit.PhysicalType != targetUnit.PhysicalType)
            {
                result = string.Format("Cannot convert between unit {0} and unit {1} because they have different physical types.", srcUnit.Name, targetUnit.Name);
                return result;
            }
            double srcOffset, targetOffset;
            double srcFactor = srcUnit.Factor;
            srcOffset = srcUnit.Offset;
            double targetFactor = targetUnit.Factor;
            targetOffset = targetUnit.Offset;
            // A stored offset of -99999 is never used in the arithmetic. Pressure units use
            // AmbientPressure instead, and every other type uses 0, with the factor possibly
            // scaled.
            if (srcUnit.Offset == -99999)
            {
                if (string.Equals(srcUnit.PhysicalType, "pressure", StringComparison.InvariantCultureIgnoreCase))
                {
                    srcOffset = this.AmbientPressure;
                }
                else
                {
                    srcOffset = 0;
                    // "/oper-year" must be tested first, because any name containing it also
                    // contains "oper-year". For example, with OperationalYear 8000 and
                    // Complete_Year 8766, a "/oper-year" factor of 1 becomes 1.09575 and an
                    // "oper-year" factor becomes about 0.9126.
                    if (srcUnit.Name.Contains("/oper-year"))
                    {
                        srcFactor = Complete_Year / OperationalYear * srcFactor;
                    }
                    else if (srcUnit.Name.Contains("oper-year"))
                    {
                        srcFactor = OperationalYear / Complete_Year * srcFactor;
                    }
                }
            }
            // The target unit gets the same adjustment, so a unit is treated the same way whether
            // it is the source or the target.
            if (targetUnit.Offset == -99999)
            {
                if (string.Equals(targetUnit.PhysicalType, "pressure", StringComparison.InvariantCultureIgnoreCase))
                {
                    targetOffset = this.AmbientPressure;
                }
                else
                {
                    targetOffset = 0;
                    if (targetUnit.Name.Contains("/oper-year"))
                    {
                        targetFactor = Complete_Year / OperationalYear * targetFactor;
                    }
                    else if (targetUnit.Name.Contains("oper-year"))
                    {
                        targetFactor = OperationalYear / Complete_Year * targetFactor;
                    }
                }
            }
            // This step amounts to (srcValue * srcFactor + srcOffset - targetOffset) /
            // targetFactor. For example, with srcFactor 1 and srcOffset 273.15 against target
            // factor 1 and offset 0, a value of 20 becomes 293.15.
            var targetUnitOffset = (srcOffset - targetOffset) / targetFactor;
            targetValue = ((srcValue * (srcFactor / targetFactor)) + targetUnitOffset);
            return result;
        }

        /// <summary>
        /// Both names are resolved with the same physicalTypeName and source, and the pair is then
        /// handed to the Unit-based overload for conversion.
        /// </summary>
        public string Convert(string srcUnitName, string targetUnitName, string physicalTypeName, UOMSource source, double srcValue, out double targetValue)
        {
            string result = string.Empty;
            targetValue = double.NaN;
            if (string.IsNullOrEmpty(srcUnitName))
            {
                result = "srcUnitName cannot be null or empty.";
                return result;
            }
            if (string.IsNullOrEmpty(targetUnitName))
            {
                result = "targetUnitName cannot be null or empty.";
                return result;
            }
            if (string.IsNullOrEmpty(physicalTypeName))
            {
                result = "physicalTypeName cannot be null or empty.";
                return result;
            }

            Unit srcUnit;
            result = this.CurrentUnitGroup.GetUnitByName(srcUnitName, physicalTypeName, source, out srcUnit);
            if (result.Length > 0) return result;
            Unit targetUnit;
            result = this.CurrentUnitGroup.GetUnitByName(targetUnitName, physicalTypeName, source, out targetUnit);
            if (result.Length > 0) return result;
            return this.Convert(srcUnit, targetUnit, srcValue, out targetValue);
        }

        /// <summary>
        /// This works the same as the overload above but calls GetUnitByName without a UOMSource.
        /// </summary>
        public string Convert(string srcUnitName, string targetUnitName, string physicalTypeName, double srcValue, out double targetValue)
        {
            string result = string.Empty;
            targetValue = double.NaN;
            if (string.IsNullOrEmpty(srcUnitName))
            {
                result = "srcUnitName cannot be null or empty.";
                return result;
            }
            if (string.IsNullOrEmpty(targetUnitName))
            {
                result = "targetUnitName cannot be null or empty.";
                return result;
            }
            if (string.IsNullOrEmpty(physicalTypeName))
            {
                result = "physicalTypeName cannot be null or empty.";
                return result;
            }
            Unit srcUnit;
            result = this.CurrentUnitGroup.GetUnitByName(srcUnitName, physicalTypeName, out srcUnit);
            if (result.Length > 0) return result;
            Unit targetUnit;
            result = this.CurrentUnitGroup.GetUnitByName(targetUnitName, physicalTypeName, out targetUnit);
            if (result.Length > 0) return result;
            return this.Convert(srcUnit, targetUnit, srcValue, out targetValue);
        }
        /// <summary>
        /// No range check is made on the IDs. GetUnitByID reports an unknown ID through its
        /// returned string, and that string is returned as is.
        /// </summary>
        public string Convert(int srcUnitID, int targetUnitID, double srcValue, out double targetValue)
        {
            string result = string.Empty;
            targetValue = double.NaN;
            Unit srcUnit;
            result = this.CurrentUnitGroup.GetUnitByID(srcUnitID, out srcUnit);
            if (result.Length > 0) return result;
            Unit targetUnit;
            result = this.CurrentUnitGroup.GetUnitByID(targetUnitID, out targetUnit);
            if (result.Length > 0) return result;
            return this.Convert(srcUnit, targetUnit, srcValue, out targetValue);
        }
    }
}
