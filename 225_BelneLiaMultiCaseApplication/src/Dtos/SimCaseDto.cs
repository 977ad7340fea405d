/*
 * Read form of a simulation case with the same fields as the edit form, but with no Required check
 * on Name.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class SimCaseDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string SimCaseType { get; set; }

        public string SimCaseFilePath { get; set; }

        public Guid? SimulationCaseId { get; set; }

        public Guid? ProjectId { get; set; }

    }
}
