/*
 * Id is nullable so the same shape serves both create and edit; validation requires a Name.
 */
using System;
using Abp.Application.Services.Dto;
using Abp.AutoMapper;
using System.ComponentModel.DataAnnotations;
using BelneLia.MultiCase.Core.DomainModels;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditAnalysisDto : EntityDto<Guid?>
    {

        [Required]
        public string Name { get; set; }

        public string Description { get; set; }

        public Guid? ProjectId { get; set; }

    }

}
