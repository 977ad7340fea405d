/*
 * Input for IVariablesAppService.CreateOrEdit, carrying a variable's value, usage type, path and
 * its constant and deleted flags.
 */
using BelneLia.MultiCase.Core.Variables;
using System;
using System.ComponentModel.DataAnnotations;

namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class CreateOrEditVariableDto
    {


        public int Value { get; set; }

        /// <summary>
        /// As a non-nullable enum, UsageType always holds a value, so an omitted field binds to the
        /// enum's default.
        /// </summary>
        [Required]
        public VariableUsageType UsageType { get; set; }

        public string Path { get; set; }

        public bool IsConstant { get; set; }

        public bool IsDeleted { get; set; }


    }
}
