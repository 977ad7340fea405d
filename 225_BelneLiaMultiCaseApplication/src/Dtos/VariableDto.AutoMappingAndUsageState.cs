/*
 * Read model for a variable; ABP's AutoMapFrom registers a mapping from the Variable domain model,
 * filling these properties by matching names.
 */
using Abp.AutoMapper;
using BelneLia.MultiCase.Core.Variables;
using BelneLia.MultiCase.Core.DomainModels;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{

    [AutoMapFrom(typeof(Variable))]
    public partial class VariableDto
    {


        public int Value { get; set; }

        public VariableUsageType UsageType { get; set; }

        public string Path { get; set; }

        public bool IsConstant { get; set; }

        public bool IsDeleted { get; set; }


    }
}
