/*
 * Read form of a simulation object: it adds a display path, a second object id, a type, and an
 * on-screen position and size to the editable fields.
 */
using Abp.Application.Services.Dto;
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class SimulationObjectDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string DisplayPath { get; set; }

        public Guid ObjectId { get; set; }

        public Guid ParentId { get; set; }

        public string NodeType { get; set; }

        public Guid? ScenarioId { get; set; }


        /// <summary>
        /// A Guid kept apart from both the inherited Id and ObjectId.
        /// </summary>
        public Guid SimulationObjectId { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Left, top, height and width are doubles, with no unit or range fixed here.
        /// </summary>
        public double PositionLeft { get; set; }

        public double PositionTop { get; set; }

        public double Height { get; set; }

        public double Width { get; set; }

        public Guid? ProjectId { get; set; }
    }
}
