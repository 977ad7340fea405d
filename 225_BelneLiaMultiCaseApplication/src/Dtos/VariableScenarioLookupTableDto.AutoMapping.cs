using Abp.AutoMapper;
using BelneLia.MultiCase.Core.DomainModels;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// AutoMapper fills Id and DisplayName from Scenario for the scenario picker.
    /// </summary>
    [AutoMapFrom(typeof(Scenario))]

    public partial class VariableScenarioLookupTableDto
    {


    }
}
