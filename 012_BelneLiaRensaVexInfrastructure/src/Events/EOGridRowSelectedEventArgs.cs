using System.Collections.Generic;

using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	public class EOGridRowSelectedEventArgs
	{
		public EOGridRowSelectedEventArgs() {}

		/// <summary>
		/// Names of the variables in the selected row.
		/// </summary>
		public List<string> Variables { get; set; } //The row that was double clicked on for a row with one cell
	}
}
