/*
 * A Border that only carries a settable reference to the gantt event being dragged.
 */
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.Gantt.Primitive;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class DraggingMaskBorder : Border
    {
        public GanttEvent DraggingGanttEvent { get; set; }
    }
}
