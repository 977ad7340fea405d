/*
 * Maps a scenario to the "Scenarios" table, keyed by Guid and optionally tied to a tenant and an
 * analysis. It carries run counters and status text, plus lists of ids that pick which discrete
 * states and variables are shown.
 */
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("Scenarios")]
    public class Scenario : Entity<Guid>, IMayHaveTenant
    {
        /// <summary>
        /// A null TenantId marks a scenario with no tenant, as IMayHaveTenant allows.
        /// </summary>
        public int? TenantId { get; set; }

        [Required]
        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string Equipment { get; set; }

        public virtual string Algorithm { get; set; }

        public virtual int SampleNumber { get; set; }

        public virtual int TotalRun { get; set; }

        public virtual int CompleteRun { get; set; }

        public virtual int FailedRun { get; set; }

        public virtual string Status { get; set; }

        public virtual string ScenarioType { get; set; }

        public virtual Guid? AnalysisId { get; set; }

        /// <summary>
        /// The Analysis navigation uses AnalysisId as its key, so a null AnalysisId leaves the
        /// scenario unlinked.
        /// </summary>
        [ForeignKey(nameof(AnalysisId))]
        public Analysis Analysis { get; set; }

        /// <summary>
        /// Ids of the discrete states and variables this scenario shows of its sets.
        /// </summary>
        public virtual List<Guid> VisibleDiscreteStates { get; set; }

        public virtual List<Guid> VisibleDiscreteVariables { get; set; }
    }
}
