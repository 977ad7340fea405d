/*
 * Input for saving a project, with its model type taken from the domain enum ProjectModelType.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;
using BelneLia.MultiCase.Core.DomainModels;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditProjectDto : EntityDto<Guid?>
    {

        [Required]
        public string Name { get; set; }

        public string Description { get; set; }

        public DateTime ReferencedDate { get; set; }

        public ProjectModelType ProjectType { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// Plain int with no range check here; it is 0 when not sent.
        /// </summary>
        public int DefaultBaseCaseIndex { get; set; }

        public string BaseCaseNames { get; set; }


        /// <summary>
        /// Nullable, so no base case need be given.
        /// </summary>
        public Guid? BaseCaseId { get; set; }
    }
}
