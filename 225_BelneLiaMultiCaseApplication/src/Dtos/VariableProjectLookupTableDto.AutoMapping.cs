using Abp.AutoMapper;
using BelneLia.MultiCase.Core.DomainModels;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// AutoMapper fills Id and DisplayName from Project for the project picker.
    /// </summary>
    [AutoMapFrom(typeof(Project))]

    public partial class VariableProjectLookupTableDto
    {


    }
}
