/*
 * Read form of a display constraint: the editable limits plus evaluation output such as the actual
 * value, violation flag, tolerance and units.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class DisplayConstraintDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public Guid DisplayMatrixId { get; set; }

        public string VariableName { get; set; }

        public string Aggregation { get; set; }

        public double LowLimit { get; set; }

        public double LowOuterLimit { get; set; }

        public double HighLimit { get; set; }

        public double HighOuterLimit { get; set; }
        public string Operator { get; set; }

        public string ConstraintContent { get; set; }

        public string ConstraintType { get; set; }

        /// <summary>
        /// MinValue, MaxValue and ActualValue are nullable, so an absent bound or result stays null
        /// instead of zero.
        /// </summary>
        public double? MinValue { get; set; }

        public double? MaxValue { get; set; }

        public double? ActualValue { get; set; }

        /// <summary>
        /// MinType and MaxType are free strings, and their allowed values are not defined here.
        /// </summary>
        public string MinType { get; set; }

        public string MaxType { get; set; }

        /// <summary>
        /// IsMin, IsMax and IsViolated are plain bools and default to false when unset.
        /// </summary>
        public bool IsMin { get; set; }

        public bool IsMax { get; set; }

        public bool IsViolated { get; set; }

        public double Tolerance { get; set; }

        public string Units { get; set; }

        /// <summary>
        /// Expression strings kept next to the numeric MinValue and MaxValue.
        /// </summary>
        public string MinValueExpression { get; set; }

        public string MaxValueExpression { get; set; }
    }
}
