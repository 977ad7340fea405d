/*
 * Read model of an SMC file: a non-null Guid id, name, description, file path and optional project
 * id.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class SMCFileDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string SMCFileFilePath { get; set; }

        public Guid? ProjectId { get; set; }

    }
}
