/*
 * Entity in the SubScenario table tying a required parent Scenario to an optional simulation case,
 * with total, complete and failed run counters, a status string and the case's name.
 */
using Abp.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("SubScenario")]
    public class SubScenario : Entity<Guid>
    {
        [Required]
        public virtual Guid ScenarioId { set; get; }

        public virtual Guid? SimulationCaseId { set; get; }

        public virtual int TotalRun { set; get; }

        public virtual int CompleteRun { set; get; }

        public virtual int FailedRun { set; get; }

        public virtual string Status { set; get; }

        public virtual string SimulationCaseName { set; get; }

        [ForeignKey("ScenarioId")]
        public Scenario scenario { set; get; }
    }
}
