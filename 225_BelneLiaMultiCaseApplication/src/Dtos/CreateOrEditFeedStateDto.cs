/*
 * Input recording a feed state by variation, an optional discrete state of that variation and a
 * feed run; VariationId must be non-null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditFeedStateDto : EntityDto<Guid?>
    {

        [Required]
        public Guid? VariationId { get; set; }

        public Guid? DiscreteStateOfVariationId { get; set; }

        public Guid? FeedRunId { get; set; }

    }
}
