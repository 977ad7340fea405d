namespace BelneLia.Visualisation.Controls.Gantt
{
	using System.Linq;
	using BelneLia.Visualisation.Controls.Gantt.Primitive;

	public partial class GanttControl
	{
		/// <summary>
		/// Shows the rows of a group's members while it is expanded (and every group above it is)
		/// and hides them while it is collapsed, in the header, background, calendar and event panels.
		/// </summary>
		internal void UpdateGroupLineVisibility(GanttGroupLine groupLine)
		{
			var rendered = this.RenderedLines.ToList();
			foreach(GanttLine line in groupLine.AllLines)
			{
				bool shown = rendered.Contains(line);
				foreach(var panel in new Internal.GanttLinePanelBase[] { _ganttLineTree, _ganttLineBackground, _ganttLineCalendar, _ganttLinePanel })
				{
					if(shown)
						panel.ShowGanttLine(line);
					else
						panel.HideGanttLine(line);
				}
			}
			this.InvalidateLinesInViewportStatus(true);
		}

		/// <summary>
		/// Adds the line to the selection and highlights it.
		/// </summary>
		public bool SelectGanttLine(GanttLine ganttLine)
		{
			return SelectGanttLine(ganttLine, false, true);
		}

		/// <summary>
		/// Removes the line from the selection and dehighlights it.
		/// </summary>
		public bool DeselectGanttLine(GanttLine ganttLine)
		{
			return DeselectGanttLine(ganttLine, true);
		}
	}
}
