/*
 * Input for saving a simulation case under a project, with its type and file path as strings; Name
 * is required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditSimCaseDto : EntityDto<Guid?>
    {

        [Required]
        public string Name { get; set; }

        public string Description { get; set; }

        public string SimCaseType { get; set; }

        public string SimCaseFilePath { get; set; }

        /// <summary>
        /// Nullable link to a simulation case Guid, kept apart from this record's own Id.
        /// </summary>
        public Guid? SimulationCaseId { get; set; }

        public Guid? ProjectId { get; set; }

    }
}
