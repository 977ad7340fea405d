/*
 * Maps the FeedRunSimCase table, linking a feed run to a simulation case through two nullable
 * keys; the FeedRun navigation is typed DiscreteState, so FeedRunId holds a DiscreteState id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("FeedRunSimCase")]
    public class FeedRunSimCase : Entity<Guid>, IMayHaveTenant
    {
        public int? TenantId { get; set; }

        public virtual Guid? FeedRunId { get; set; }   

        public virtual Guid? SimulationCaseId { get; set; }

        [ForeignKey("FeedRunId")]
        public DiscreteState FeedRun { get; set; }

        [ForeignKey("SimulationCaseId")]
        public SimCase SimCase { get; set; }
    }
}
