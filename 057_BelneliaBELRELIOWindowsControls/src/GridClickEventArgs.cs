/*
 * Event data carrying the repository item picked by a grid click, set once in the constructor and
 * read-only.
 */
using System;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
	public class GridClickEventArgs : EventArgs
	{
		private IRepositoryItem _selecteditem;
		public IRepositoryItem SelectedItem
		{
			get {return _selecteditem;}
		}

		public GridClickEventArgs(IRepositoryItem item)
		{
			_selecteditem = item;
		}
	}

}
