/*
 * Input for saving one display constraint: a variable name, aggregation and operator strings, and
 * low and high limits, each paired with an outer limit.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditDisplayConstraintDto : EntityDto<Guid?>
    {
        public string Name { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value arrives as Guid.Empty rather than null.
        /// </summary>
        public Guid DisplayMatrixId { get; set; }

        public string VariableName { get; set; }

        public string Aggregation { get; set; }

        public double LowLimit { get; set; }

        public double LowOuterLimit { get; set; }

        public double HighLimit { get; set; }

        public double HighOuterLimit { get; set; }
        public string Operator { get; set; }
    }
}
