using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Read shape linking a state and a variable to a value.
    /// </summary>
    public class DiscreteVariableStateDto : EntityDto<Guid>
    {
        public double VariableStateValue { get; set; }

        public Guid? DiscreteStateId { get; set; }

        public Guid? DiscreteVariableId { get; set; }

    }
}
