/*
 * Query input for listing SMC files: paging and sorting come from the base request, plus a general
 * text filter, per-field name, description and path filters, and project filters.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAllSMCFilesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string DescriptionFilter { get; set; }

        public string SMCFileFilePathFilter { get; set; }

        public string ProjectNameFilter { get; set; }


        public string SMCFileNameFilter { get; set; }

        public Guid? ProjectIdFilter { get; set; }
    }
}
