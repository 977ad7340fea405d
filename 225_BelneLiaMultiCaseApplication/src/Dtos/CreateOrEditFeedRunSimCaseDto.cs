/*
 * Input linking a feed run to a simulation case; validation fails when FeedRunId is null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditFeedRunSimCaseDto : EntityDto<Guid?>
    {

        [Required]
        public Guid? FeedRunId { get; set; }

        public Guid? SimulationCaseId { get; set; }

    }
}
