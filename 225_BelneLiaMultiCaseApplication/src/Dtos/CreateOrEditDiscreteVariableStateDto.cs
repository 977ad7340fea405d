/*
 * Input for one value that a discrete state assigns to a discrete variable, linking both by
 * nullable Guids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditDiscreteVariableStateDto : EntityDto<Guid?>
    {

        [Required]
        public double VariableStateValue { get; set; }

        public Guid? DiscreteStateId { get; set; }

        public Guid? DiscreteVariableId { get; set; }

    }
}
