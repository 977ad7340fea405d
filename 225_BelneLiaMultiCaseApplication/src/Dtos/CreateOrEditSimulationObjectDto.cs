/*
 * Input for saving a simulation object under a scenario, with Name required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditSimulationObjectDto : EntityDto<Guid?>
    {

        [Required]
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// ObjectId and ParentId are non-nullable, so a missing value becomes Guid.Empty.
        /// </summary>
        public Guid ObjectId { get; set; }

        public Guid ParentId { get; set; }

        public string NodeType { get; set; }

        public Guid? ScenarioId { get; set; }

    }
}
