/*
 * Event data raised before a save, carrying a Closing flag that the constructor sets and that
 * handlers may read or change.
 */
using System;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for BeforeSaveEventArgs.
	/// </summary>
	public class BeforeSaveEventArgs : EventArgs
	{
		private bool closing;

		public bool Closing
		{
			get
			{
				return closing;
			}
			set
			{
				closing = value;
			}
		}
		
		public BeforeSaveEventArgs(bool closing)
		{
			this.closing = closing;
		}

	}
}
