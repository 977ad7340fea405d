/*
 * Event data telling handlers after a save whether it succeeded; the constructor sets Saved, but
 * handlers can still change it.
 */
using System;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for AfterSaveEventArgs.
	/// </summary>
	public class AfterSaveEventArgs : EventArgs
	{
		private bool saved;

		public bool Saved
		{
			get
			{
				return saved;
			}
			set
			{
				saved = value;
			}
		}
		public AfterSaveEventArgs(bool saved)
		{
			this.saved = saved;
		}
	}
}
