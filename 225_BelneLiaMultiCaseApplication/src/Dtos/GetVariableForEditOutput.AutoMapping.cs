using Abp.AutoMapper;
using BelneLia.MultiCase.Core.DomainModels;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Mapped from VariableConfiguration by AutoMapper; the scenario and project names are carried
    /// alongside the variable for the edit form.
    /// </summary>
    [AutoMapFrom(typeof(Variable))]
    public partial class GetVariableForEditOutput
    {




    }
}
