/*
 * Read form of a project that matches the edit form, except that it has no base case id.
 */
using Abp.Application.Services.Dto;
using System;
using BelneLia.MultiCase.Core.DomainModels;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class ProjectDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public DateTime ReferencedDate { get; set; }

        public ProjectModelType ProjectType { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// Plain int index with no range check here.
        /// </summary>
        public int DefaultBaseCaseIndex { get; set; }

        public string BaseCaseNames { get; set; }

    }
}
