/*
 * Read form linking a feed run to a simulation case, with the same fields and the same Required
 * check as the edit form.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class FeedRunSimCaseDto : EntityDto<Guid?>
    {
        [Required]
        public Guid? FeedRunId { get; set; }

        public Guid? SimulationCaseId { get; set; }

    }
}
