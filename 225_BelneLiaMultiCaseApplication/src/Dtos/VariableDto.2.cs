using Abp.AutoMapper;
using BelneLia.MultiCase.Core.Variables;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{

    /// <summary>
    /// Mapped from VariableConfiguration; unlike the edit DTO, Id is never null here.
    /// </summary>
    [AutoMapFrom(typeof(VariableConfiguration))]
    public class VariableDto
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public int Value { get; set; }

        public VariableUsageType UsageType { get; set; }

        public string Path { get; set; }

        public bool IsConstant { get; set; }

        /// <summary>
        /// Deleted variables still carry IsDeleted so callers can tell them apart.
        /// </summary>
        public bool IsDeleted { get; set; }

        public Guid ScenarioId { get; set; }

    }
}
