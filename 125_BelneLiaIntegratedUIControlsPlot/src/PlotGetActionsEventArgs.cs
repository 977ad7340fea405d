using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Plot event arguments sent during the PlotEventGetContextMenuActions event, which can be used to indicate
	/// what contexts to context sensitive actions are required and to retreive the action(s)
	/// required at this position.
	/// </summary>
	public class PlotGetActionsEventArgs : PlotEventArgs
	{
		/// <summary>
		/// Creates the event arguments with the given standard context menu items
		/// (copy, print, export, import, etc.), plus any custom actions added in the Actions property.
		/// The standard items shown can be changed through the ContextMenuItems property.
		/// </summary>
		public PlotGetActionsEventArgs(Point position, IPlotFrame frame, ContextMenuItems contextMenuItems) : base(position, frame)
		{
			_contextMenuItems = contextMenuItems;
		}

		/// <summary>
		/// Gets/sets the standard items that are to be displayed in the context menu.
		/// </summary>
		public ContextMenuItems ContextMenuItems
		{
			get { return _contextMenuItems; }
			set { _contextMenuItems = value; }
		}

		/// <summary>
		/// Collection containing defined custom actions for this context position, one for each
		/// context sensitive action that is required to be displayed in the context menu.
		/// </summary>
		public PlotCustomMenuActions Actions
		{
			get
			{
				// The action list is created on first access, so IsEmpty can be checked without
				// allocating one.
				if (_actions == null)
					_actions = new PlotCustomMenuActions();
				return _actions;
			}
		}

		public bool IsEmpty
		{
			get
			{
				// True when no custom actions exist, whether or not the collection was ever
				// created.
				return (_actions == null || _actions.Count == 0);
			}
		}

		#region Private Variables
        ContextMenuItems _contextMenuItems;
		PlotCustomMenuActions _actions;
		#endregion
	}
}
