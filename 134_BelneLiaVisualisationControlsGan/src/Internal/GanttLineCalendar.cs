/*
 * Calendar layer in which each Gantt line's Border hosts that line's TimeBindGrid, while the base
 * class handles ordering, visibility and heights.
 */
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.Gantt.Primitive;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class GanttLineCalendar : GanttLinePanelBase
    {
        public GanttLineCalendar(GanttControl ganttControl) : base(ganttControl)
        {
        }

        protected override Border CreateResourceItem(GanttLine line)
        {
            return new Border { Child = line.TimeBindGrid };
        }
    }
}
