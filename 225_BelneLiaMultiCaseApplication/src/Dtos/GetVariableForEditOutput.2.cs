using Abp.AutoMapper;
using BelneLia.MultiCase.Core.Variables;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Mapped from VariableConfiguration by AutoMapper; the scenario and project names are carried
    /// alongside the variable for the edit form.
    /// </summary>
    [AutoMapFrom(typeof(VariableConfiguration))]
    public class GetVariableForEditOutput
    {
        public CreateOrEditVariableDto Variable { get; set; }

        public string ScenarioName { get; set; }


        public string ProjectName { get; set; }

    }
}
