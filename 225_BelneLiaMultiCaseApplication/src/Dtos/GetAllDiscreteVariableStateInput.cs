/*
 * Query input for listing discrete variable values by state name, variable name and text, plus min
 * and max pairs of nullable Guids.
 */
using System;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAllDiscreteVariableStateInput : PagedAndSortedResultRequestDto
    {

        public string StateNameFilter { get; set; }

        public string VariableNameFilter { get; set; }


        public string Filter { get; set; }

        public Guid? MinDiscreteStateIdFilter { get; set; }

        public Guid? MaxDiscreteStateIdFilter { get; set; }

        public Guid? MinDiscreteVariableIdFilter { get; set; }

        public Guid? MaxDiscreteVariableIdFilter { get; set; }

        public string NameFilter { get; set; }

        /// <summary>
        /// Non-nullable int, so it is 0 when not sent, unlike the nullable Guid filters.
        /// </summary>
        public int MinEnableFilter { get; set; }
    }
}
