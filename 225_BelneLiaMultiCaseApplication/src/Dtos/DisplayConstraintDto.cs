using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Read shape of a display constraint with the same fields as the edit form.
    /// </summary>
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
    }
}
