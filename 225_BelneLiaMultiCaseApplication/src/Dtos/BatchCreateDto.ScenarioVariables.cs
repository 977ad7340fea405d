/*
 * Input for IVariablesAppService.BatchCreate: a list of variables tied to one scenario id, plus a
 * CreateMode value.
 */
using BelneLia.MultiCase.Core.Variables;
using BelneLia.MultiCase.Core.DomainModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class BatchCreateDto
    {
        public List<Variable> Variables { get; set; }
        public Guid ScenarioId { get; set; }
        public CreateMode CreateMode { get; set; }
    }
}
