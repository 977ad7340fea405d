/*
 * Groups the per-constraint results of one display matrix for one feed run, keyed by matrix id and
 * widget id.
 */
using System;

namespace BelneLia.MultiCase.Application.Dtos
{
    public class MatrixResultDto
    {
        public Guid MatrixId { get; set; }

        public string WidgetId { get; set; }

        public Guid FeedRunId { get; set; }

        public string Name { get; set; }

        public ResultForConstraintDto[] ResultList { get; set; }
    }
}
