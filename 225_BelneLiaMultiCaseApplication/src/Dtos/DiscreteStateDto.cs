/*
 * Read form of a discrete state, without the nested variable values that the edit form carries.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class DiscreteStateDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public Guid? DiscreteSetId { get; set; }

        public bool Enable { get; set; }

    }
}
