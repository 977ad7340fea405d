/*
 * One constraint's result row, with its status and value both held as strings rather than typed
 * values.
 */
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class ResultForConstraintDto
    {
        public Guid ConstraintId { get; set; }

        public string Name { get; set; }

        public string ConstraintContent { get; set; }

        public string Status { get; set; }

        public string Value { get; set; }
    }
}
