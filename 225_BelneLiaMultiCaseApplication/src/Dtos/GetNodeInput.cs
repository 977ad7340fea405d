/*
 * Request input naming a node by its id, parent id, context string and type.
 */
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetNodeInput
    {
        public Guid Id { get; set; }
        public Guid ParentId { get; set; }
        public string Context { get; set; }
        public string Type { get; set; }

    }


}
