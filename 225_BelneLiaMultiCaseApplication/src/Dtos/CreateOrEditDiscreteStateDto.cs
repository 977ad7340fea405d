/*
 * Input for saving one discrete state, with the values it assigns to variables nested as an array.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditDiscreteStateDto : EntityDto<Guid?>
    {

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Nullable link to the owning discrete set.
        /// </summary>
        public Guid? DiscreteSetId { get; set; }

        public bool Enable { get; set; }

        public CreateOrEditDiscreteVariableStateDto[] discreteVariableStateDtos { get; set; }
    }
}
