using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Read shape of a variable of a discrete set, mapped from DiscreteVariable.
    /// </summary>
    public class DiscreteVariableDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public string PhysicalType { get; set; }

        public string ValueType { get; set; }

        public double Min { get; set; }

        public double Max { get; set; }

        public string Unit { get; set; }

        public Guid? VariableDefId { get; set; }

        public double BaseValue { get; set; }

        public Guid? DiscreteSetId { get; set; }

        public string Source { get; set; }

        public string Identifier { get; set; }

        public int Row { get; set; }

        public int Column { get; set; }

        public int IsActive { get; set; }
    }
}
