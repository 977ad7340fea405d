/*
 * Read form of a discrete set: it adds creation, modification and soft-delete audit fields to the
 * editable ones but has no nested variables or states.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class DiscreteSetDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public int NumOfStates { get; set; }

        public Guid? ScenarioId { get; set; }


        public Guid? ProjectId { get; set; }
        

        public bool Enable { get; set; }


        /// <summary>
        /// Creator, modifier and deleter ids are nullable longs, and the deletion and modification
        /// times are nullable, so each stays null when not set.
        /// </summary>
        public DateTime CreationTime { get; set; }

        public long? CreatorUserId { get; set; }

        public long? DeleterUserId { get; set; }

        public DateTime? DeletionTime { get; set; }

        public bool IsDeleted { get; set; }

        public DateTime? LastModificationTime { get; set; }

        public long? LastModifierUserId { get; set; }
    }
}
