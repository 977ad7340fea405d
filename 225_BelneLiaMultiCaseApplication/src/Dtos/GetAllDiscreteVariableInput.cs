/*
 * Query input for listing discrete variables, with nullable min and max pairs for row, column and
 * active flag plus an optional set id.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAllDiscreteVariableInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string DiscreteSetNameFilter { get; set; }

        public int? MinRowFilter { get; set; }

        public int? MaxRowFilter { get; set; }

        public int? MinColumnFilter { get; set; }

        public int? MaxColumnFilter { get; set; }

        /// <summary>
        /// The active flag is filtered as an int range, not as a bool.
        /// </summary>
        public int? MinIsActiveFilter { get; set; }

        public int? MaxIsActiveFilter { get; set; }

        public Guid? DiscreteSetIdFilter { get; set; }

    }
}
