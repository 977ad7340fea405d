/*
 * Shapes an analysis for display, with an optional project link, and an id/name pair for project
 * lookup lists.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class AnalysisDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public Guid? ProjectId { get; set; }
    }
    public class AnalysisProjectLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }


}
