/*
 * Carries an adapter's previous and new status as read-only values, which AdapterMgr passes on
 * unchanged through its AdapterStatusChanged event.
 */
using Belnelia.EnterpriseConnect.MelneLio.Interfaces ;


namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class AdapterStatusEventArgs
	{
		AdapterStatus		mNewStatus ;
		AdapterStatus		mOldStatus ;

		/// <summary>
		/// Arguments are old status first, then new.
		/// </summary>
		public AdapterStatusEventArgs(AdapterStatus OldStatus, AdapterStatus NewStatus)
		{
			mNewStatus = NewStatus ;
			mOldStatus = OldStatus ;
		}

		public AdapterStatus OldStatus
		{
			get
			{
				return mOldStatus ;
			}
		}

		public AdapterStatus NewStatus
		{
			get
			{
				return mNewStatus ;
			}
		}

	}
}
