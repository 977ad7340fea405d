using Abp.AutoMapper;
using BelneLia.MultiCase.Core.Scenarios;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// AutoMapper fills Id and DisplayName from Scenario for the scenario picker.
    /// </summary>
    [AutoMapFrom(typeof(Scenario))]

    public class VariableScenarioLookupTableDto
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }

    }
}
