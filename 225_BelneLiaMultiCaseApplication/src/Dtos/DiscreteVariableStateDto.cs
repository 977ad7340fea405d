/*
 * Read form of one variable value within a discrete state, adding a name, description, postscript
 * and enable flag.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class DiscreteVariableStateDto : EntityDto<Guid>
    {
        public double VariableStateValue { get; set; }

        public Guid? DiscreteStateId { get; set; }

        public Guid? DiscreteVariableId { get; set; }


        public string Name { get; set; }

        public string Description { get; set; }

        public string PostScript { get; set; }

        public bool Enable { get; set; }

        /// <summary>
        /// A second double besides VariableStateValue; nothing here relates the two.
        /// </summary>
        public double Value { get; set; }
    }
}
