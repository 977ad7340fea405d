/*
 * Input for saving a discrete set, with its variables and states nested as arrays so the whole set
 * travels in one object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditDiscreteSetDto : EntityDto<Guid?>
    {


        /// <summary>
        /// Validation rejects a null or empty Name.
        /// </summary>
        [Required]
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// An integer count held apart from the length of DiscreteStateDtos; nothing here ties the
        /// two together.
        /// </summary>
        public int NumOfStates { get; set; }

        public Guid? ScenarioId { get; set; }

        public Guid? ProjectId { get; set; }

        public bool Enable { get; set; }
        public CreateOrEditDiscreteVariableDto[] DiscreteVariableDtos { get; set; }

        public CreateOrEditDiscreteStateDto[] DiscreteStateDtos { get; set; }
    }
}
