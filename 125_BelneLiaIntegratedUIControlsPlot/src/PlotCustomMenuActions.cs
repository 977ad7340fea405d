using System.Collections.Generic;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Plot context menu actions for custom menu items used by IGraph's
	/// method DoPlotContextMenuAction(object action) and PlotEventGetContextMenuActions
	/// </summary>
	public class PlotCustomMenuActions : Dictionary<string, object>
	{
		/// <summary>
		/// Create a new instance of PlotCustomMenuActions
		/// User responds to string display name only in menu, create an object of any type you wish to
		/// associate with that name, although recommended to be a unique type, that is probably
		/// the ID of the selection.  This object associated to the key is what will be sent back
		/// to the DoPlotContextMenuAction method.
		/// </summary>
		public PlotCustomMenuActions() {}

	}
}
