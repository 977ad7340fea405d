using Abp.AutoMapper;
using BelneLia.MultiCase.Core.Project;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// AutoMapper fills Id and DisplayName from Project for the project picker.
    /// </summary>
    [AutoMapFrom(typeof(Project))]

    public class VariableProjectLookupTableDto
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }

    }
}
