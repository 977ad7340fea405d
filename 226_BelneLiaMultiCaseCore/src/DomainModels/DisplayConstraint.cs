/*
 * Maps a tenant-scoped constraint row, optionally owned by a DisplayMatrix, and turns a list of
 * variable values into a display status for it. GenerateStatus first folds the values into one
 * number with CalculateAggregatedValue according to Aggregation. It then compares that number with
 * the inner limits (LowLimit, HighLimit) and the outer limits (LowOuterLimit, HighOuterLimit)
 * according to Operator. The result is a comma-separated string: a status word of meet, out or
 * far, the formatted value, then a label with the variable name and bounds, whose lines are
 * separated by the &#10; line-feed character reference. The remaining properties are stored but
 * not used by the class's own methods.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using BelneLia.MultiCase.SimulationService;
using BelneLia.MultiCase.SimulationService.Dtos;
using System;
using System.Collections.Generic;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("DisplayConstraint")]
    public class DisplayConstraint : Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }
        
        [Required]
        public virtual string Name { get; set; }
       
        /// <summary>
        /// Nullable, so a constraint can exist without a matrix; DisplayMatrix is the navigation
        /// property bound to this key.
        /// </summary>
        public virtual Guid? DisplayMatrixId { get; set; }
        
        [ForeignKey("DisplayMatrixId")]
        public DisplayMatrix DisplayMatrix { get; set; }
        
        public virtual string VariableName { get; set; }

        /// <summary>
        /// LowLimit and LowOuterLimit define the lower bands for operators 2 to 7: inside LowLimit
        /// is meet, between the two limits is out, and past LowOuterLimit is far. The bands only
        /// line up when LowOuterLimit is at or below LowLimit.
        /// </summary>
        public virtual Double LowLimit { get; set; }

        public virtual Double LowOuterLimit { get; set; }

        /// <summary>
        /// HighLimit and HighOuterLimit play the same role on the upper side for operators 0, 1 and
        /// 4 to 7, and need HighOuterLimit at or above HighLimit.
        /// </summary>
        public virtual Double HighLimit { get; set; }

        public virtual Double HighOuterLimit { get; set; }

        /// <summary>
        /// Aggregation and Operator hold numeric codes as strings: Aggregation "0" to "3" selects
        /// mean, max, min or sum in CalculateAggregatedValue, and Operator "0" to "7" selects the
        /// comparison in GenerateStatus.
        /// </summary>
        public virtual string Aggregation { get; set; }

        public virtual string Operator { get; set; }

        /// <summary>
        /// Any Operator outside "0" to "7" returns an empty string. For example, with Operator "0",
        /// HighLimit 10 and HighOuterLimit 20, a value of 5 gives meet, 15 gives out and 25 gives
        /// far, and the string starts with that word, then the formatted value, then VariableName
        /// and the bound text.
        /// </summary>
        public string GenerateStatus(List<VariableValueDTO> values)
        {
            double resultValue = CalculateAggregatedValue(values);
            // The same formatted text fills the second field and the Current Value line, so the
            // two always agree.
            string formatedResultValueString = MultiCaseUtilities.GetScientificNotation(resultValue);
            String status = "";
            // Operator codes by their meet test: 0 value < High, 1 value <= High, 2 value > Low, 3
            // value >= Low, 4 Low < value < High, 5 Low < value <= High, 6 Low <= value < High, 7
            // Low <= value <= High. The strictness of each inner edge carries over into the
            // matching out band.
            switch (Operator)
            {
                case "0":
                    if (resultValue < HighLimit)
                    {
                        status = "meet," + formatedResultValueString + "," + VariableName + "&#10;Upper Bound: " +
                                 HighLimit + "&#10;Current Value: " +
                                 formatedResultValueString;
                    }
                    else if (resultValue < HighOuterLimit && resultValue >= HighLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Upper Bound: " +
                                 HighLimit
                                 + " Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    else
                    {
                        // Reached for values at or past HighOuterLimit, and also for NaN, because
                        // every comparison with NaN is false.
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: "
                         + formatedResultValueString;
                    }
                    break;
                case "1":
                    // Case 1 is case 0 with inclusive edges: with HighLimit 10 and HighOuterLimit
                    // 20, a value of 10 is meet, 20 is out and 20.5 is far.
                    if (resultValue <= HighLimit)
                    {

                        status = "meet," + formatedResultValueString + "," + VariableName + "&#10;Upper Bound: " + HighLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    else if (resultValue <= HighOuterLimit && resultValue > HighLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Upper Bound: " + HighLimit
                        + " Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    else
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: "
                         + formatedResultValueString;
                    }
                    break;
                case "2":
                    // Checks the lower side only: with LowLimit 0 and LowOuterLimit -10, a value
                    // of 1 is meet, 0 is out and -10 is far, because the out band here is
                    // (LowOuterLimit, LowLimit].
                    if (resultValue > LowLimit)
                    {
                        status = "meet," + formatedResultValueString + "," + VariableName + "&#10;Lower Bound: " + LowLimit + "&#10;Current Value: " +
                                 formatedResultValueString;
                    }
                    else if (resultValue <= LowLimit && resultValue > LowOuterLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + " Lower Bound: " + LowLimit +
                                 "&#10;Current Value: " + formatedResultValueString;
                    }
                    else
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    break;
                case "3":
                    // Case 3 moves both edges to the other side: with the same limits, 0 is meet
                    // and -10 is out.
                    if (resultValue >= LowLimit)
                    {
                        status = "meet," + formatedResultValueString + "," + VariableName + "&#10;Lower Bound: " + LowLimit + "&#10;Current Value: " +
                                 formatedResultValueString;
                    }
                    else if (resultValue < LowLimit && resultValue >= LowOuterLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + " Lower Bound: " + LowLimit +
                                 "&#10;Current Value: " + formatedResultValueString;
                    }
                    else
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    break;
                case "4":
                    // Checks both sides, testing the out and far bands in order. Unlike cases 0 to
                    // 3 there is no final else, so a NaN value matches no branch and leaves status
                    // empty. With limits -10, 0, 10 and 20: 5 is meet, 0 and 10 are out, and 20
                    // and -10 are far.
                    if (LowLimit < resultValue && resultValue < HighLimit)
                    {
                        status = "meet," + formatedResultValueString + "," + VariableName + "&#10;Lower Bound: " + LowLimit + " Upper Bound: " + HighLimit + "&#10;Current Value: "
                                 + formatedResultValueString;
                    }
                    else if (resultValue <= LowLimit && resultValue > LowOuterLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + " Lower Bound: " + LowLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    else if (resultValue < HighOuterLimit && resultValue >= HighLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Upper Bound: " + HighLimit + " Upper Upper Bound: " + HighOuterLimit
                                 + "&#10;Current Value: " + formatedResultValueString;
                    }
                    else if (resultValue >= HighOuterLimit)
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    else if (resultValue <= LowOuterLimit)
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + "&#10;Current Value: " + formatedResultValueString;
                    }

                    break;

                case "5":
                    // Case 5 includes HighLimit in meet: with limits -10, 0, 10 and 20, a value of
                    // 10 is meet, 20 is out, and only values above 20 are far on the high side.
                    if (LowLimit < resultValue && resultValue <= HighLimit)
                    {
                        status = "meet," + formatedResultValueString + "," + VariableName + "&#10;Lower Bound: " + LowLimit + " < Upper Bound: " + HighLimit + "&#10;Current Value: "
                                 + formatedResultValueString;
                    }
                    else if (resultValue <= LowLimit && resultValue > LowOuterLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + " Lower Bound: "
                                 + LowLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    else if (resultValue <= HighOuterLimit && resultValue > HighLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Upper Bound: " + HighLimit + " Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    else if (resultValue > HighOuterLimit)
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: "
                         + formatedResultValueString;
                    }

                    else if (resultValue <= LowOuterLimit)
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + "&#10;Current Value: "
                         + formatedResultValueString;
                    }

                    break;

                case "6":
                    // Case 6 includes LowLimit in meet: with limits -10, 0, 10 and 20, a value of
                    // 0 is meet and -10 is out, and only values below -10 are far on the low side;
                    // on the high side 10 is out and 20 is far.
                    if (LowLimit <= resultValue && resultValue < HighLimit)
                    {
                        status = "meet," + formatedResultValueString + "," + VariableName + "&#10;Lower Bound: " + LowLimit + " <= Upper Bound: " + HighLimit + "&#10;Current Value: "
                                 + formatedResultValueString;
                    }
                    else if (resultValue < LowLimit && resultValue >= LowOuterLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + " Lower Bound: " + LowLimit + "&#10;Current Value: "
                                 + formatedResultValueString;
                    }
                    else if (resultValue < HighOuterLimit && resultValue >= HighLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Upper Bound: " + HighLimit + " Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    else if (resultValue >= HighOuterLimit)
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: "
                         + formatedResultValueString;
                    }

                    else if (resultValue < LowOuterLimit)
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + "&#10;Current Value: "
                         + formatedResultValueString;
                    }
                    break;

                case "7":
                    // Case 7 includes both inner edges. On the upper side the out test accepts
                    // HighOuterLimit itself before the far test, so with limits -10, 0, 10 and 20
                    // a value of 20 is out, and -10 is out on the lower side.
                    if (LowLimit <= resultValue && resultValue <= HighLimit)
                    {
                        status = "meet," + formatedResultValueString + "," + VariableName + "&#10;Lower Bound: " + LowLimit + " <= Upper Bound: " + HighLimit + "&#10;Current Value: "
                                 + formatedResultValueString;
                    }
                    else if (resultValue < LowLimit && resultValue >= LowOuterLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + " Lower Bound: " + LowLimit + "&#10;Current Value: "
                                 + formatedResultValueString;
                    }
                    else if (resultValue <= HighOuterLimit && resultValue > HighLimit)
                    {
                        status = "out," + formatedResultValueString + "," + VariableName + "&#10;Upper Bound: " + HighLimit + " Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: " + formatedResultValueString;
                    }
                    else if (resultValue >= HighOuterLimit)
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Upper Upper Bound: " + HighOuterLimit + "&#10;Current Value: "
                         + formatedResultValueString;
                    }
                    else if (resultValue < LowOuterLimit)
                    {
                        status = "far," + formatedResultValueString + "," + VariableName + "&#10;Lower Lower Bound: " + LowOuterLimit + "&#10;Current Value: "
                         + formatedResultValueString;
                    }
                    break;
            }

            return status;
        }

        /// <summary>
        /// Returns NaN for an empty list. Otherwise each Value string goes through double.Parse,
        /// which uses the current culture and throws on text that is not a number. Entries equal to
        /// -32767 are left out of every aggregate, and an Aggregation outside "0" to "3" returns 0.
        /// </summary>
        private double CalculateAggregatedValue(List<VariableValueDTO> values)
        {
            double result = 0;
            if (values.Count == 0)
            {
                return Double.NaN;
            }

            int validCount = 0;

            switch (Aggregation)
            {
                // Mean of the kept values: "2", "-32767" and "4" give (2 + 4) / 2 = 3. If every
                // entry is -32767, validCount stays 0 and the result is NaN.
                case "0":
                    double sum = 0;
                    foreach (VariableValueDTO item in values)
                    {
                        double value = double.Parse(item.Value);
                        if (value != -32767d)
                        {
                            sum += value;
                            validCount++;
                        }
                    }

                    if (validCount == 0) { result = Double.NaN; }
                    else { result = sum / validCount; }
                    break;
                case "1":
                    // Starts at Double.MinValue, so when every entry is -32767 the maximum comes
                    // back as Double.MinValue rather than NaN.
                    double max = Double.MinValue;
                    foreach (VariableValueDTO item in values)
                    {
                        double value = double.Parse(item.Value);
                        if (value != -32767d && value > max)
                        {
                            max = value;
                        }
                    }

                    result = max;
                    break;

                case "2":
                    // Likewise, when no entry is kept the minimum comes back as Double.MaxValue.
                    double min = Double.MaxValue;
                    foreach (VariableValueDTO item in values)
                    {
                        double value = double.Parse(item.Value);
                        if (value != -32767d && value < min)
                        {
                            min = value;
                        }
                    }

                    result = min;
                    break;
                case "3":
                    // Sum of the kept values; unlike the mean, a list where every entry is -32767
                    // sums to 0 rather than NaN.
                    double total = 0;
                    foreach (VariableValueDTO item in values)
                    {
                        double value = double.Parse(item.Value);
                        if (value != -32767d)
                        {
                            total += value;
                        }
                    }

                    result = total;
                    break;
            }


            return result;
        }

        /// <summary>
        /// The bounds of the constraint as the constraint list shows them.
        /// </summary>
        public virtual string ConstraintContent { get; set; }

        public virtual string ConstraintType { get; set; }

        public virtual double? MinValue { get; set; }

        public virtual double? MaxValue { get; set; }

        public virtual double? ActualValue { get; set; }

        public virtual string MinType { get; set; }

        public virtual string MaxType { get; set; }

        public virtual bool IsMin { get; set; }

        public virtual bool IsMax { get; set; }

        public virtual bool IsViolated { get; set; }

        public virtual double Tolerance { get; set; }

        public virtual string Units { get; set; }

        public virtual string MinValueExpression { get; set; }

        public virtual string MaxValueExpression { get; set; }
    }
}
