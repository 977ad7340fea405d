using BelneLia.MultiCase.Core.DomainModels;
using System;
namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Project view together with its simulation cases.
    /// </summary>
    public class GetProjectForViewDto
    {
		public ProjectDto Project { get; set; }

        public SimCaseDto[] SimCase { get; set; }

        /// <summary>
        /// Flat project row of the project list; BaseCaseId is the first simulation case, unset for feed projects.
        /// </summary>
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public DateTime ReferencedDate { get; set; }

        public ProjectModelType ProjectType { get; set; }

        public string BaseCaseNames { get; set; }

        public string ServiceUrl { get; set; }

        public DateTime CreationTime { get; set; }

        public DateTime? LastModificationTime { get; set; }

        public Guid? BaseCaseId { get; set; }
    }
}
