/*
 * Read form of a feed state that matches the edit form field for field, including the required
 * VariationId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class FeedStateDto : EntityDto<Guid?>
    {

        [Required]
        public Guid? VariationId { get; set; }

        public Guid? DiscreteStateOfVariationId { get; set; }

        public Guid? FeedRunId { get; set; }

    }
}
