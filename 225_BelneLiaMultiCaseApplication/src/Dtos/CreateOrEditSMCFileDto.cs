/*
 * Input for saving a named file record with a path string and an optional project link; Name is
 * required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class CreateOrEditSMCFileDto : EntityDto<Guid?>
    {

        [Required]
        public string Name { get; set; }

        public string Description { get; set; }

        public string SMCFileFilePath { get; set; }

        public Guid? ProjectId { get; set; }

    }
}
