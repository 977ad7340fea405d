/*
 * Event data that hands a variable's ContextMenu to handlers, which read it through
 * VarContextMenu.
 */
using System;
using System.Windows.Forms;

namespace BelneLia.ASWXL.VariableOrganizer
{
	public class VariableContextMenuEventArgs : EventArgs
	{
		private ContextMenu _varContextMenu;
		public VariableContextMenuEventArgs(ContextMenu varContextMenu)
		{
			_varContextMenu = varContextMenu;
		}

		public ContextMenu VarContextMenu
		{
			get { return _varContextMenu; }
		}
	}
}
