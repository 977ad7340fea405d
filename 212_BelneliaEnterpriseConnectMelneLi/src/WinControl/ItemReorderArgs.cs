using System;
using System.Collections;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl
{
	/// <summary>
	/// Event data for items moved to a new position by drag and drop.
	/// </summary>
	public class ItemReorderArgs : EventArgs
	{
		#region Internal fields

		/// <summary>
		/// Clones of the dragged items in drag order. The insert index counts positions before any
		/// item is removed.
		/// </summary>
		internal ArrayList _items ;
		internal int _insertAt ;

		#endregion

		public System.Collections.ArrayList ItemsToMove
		{
			get {return _items ;}
		}

		public int InsertAt
		{
			get {return _insertAt ;}
		}
	}
}
