/*
 * Query input for listing variables: the base request supplies skip count, max result count and
 * sorting, and the rest are optional text, numeric-range and id filters over variables and their
 * scenario and project.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class GetAllVariablesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string DescriptionFilter { get; set; }

        public string DisplayNameFilter { get; set; }

        public string UnitFilter { get; set; }

        /// <summary>
        /// The numeric filters are nullable doubles, so each bound can be left unset independently
        /// of the others.
        /// </summary>
        public double? MaxBaseValueFilter { get; set; }

        public double? MinBaseValueFilter { get; set; }

        public string RuleTypeFilter { get; set; }

        public string RuleContentFilter { get; set; }

        public string ScenarioNameFilter { get; set; }

        public string ProjectNameFilter { get; set; }


        public double? MinFilter { get; set; }

        public double? MaxFilter { get; set; }

        public string TransformTypeFilter { get; set; }

        public Guid? ScenarioIdFilter { get; set; }

        public Guid? ProjectIdFilter { get; set; }
    }
}
