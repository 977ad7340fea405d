/*
 * Acts as the lease sponsor for one calculation group's remote object. Each renewal grants one
 * more minute while IsStillActive is true, and a zero span once it is cleared.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;


namespace Belnelia.BELRELIO.Calculation
{
	internal class AppDomainSponsor : MarshalByRefObject, ISponsor
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(AppDomainSponsor));
		private int calculationGroupID;
		/// <summary>
		/// Cleared through AppDomainObject.ReleaseSponsor before the group's domain is unloaded.
		/// </summary>
		public bool IsStillActive = true;

		internal AppDomainSponsor(int calculationGroupID)
		{
			this.calculationGroupID = calculationGroupID;
		}

		internal int CalculationGroupID
		{
			get 
			{
				return calculationGroupID; 
			}
		}

		public TimeSpan Renewal(ILease lease)
		{
			TimeSpan renewal;
			if (IsStillActive)
			{
				renewal = new TimeSpan(0, 1, 0);
			}
			else
			{
				renewal = new TimeSpan();
			}

			diagnosticLog.Info(String.Format("Lease Renewal called for Calculation Group with ID '{0}'. Lease Renewed: {1}.",
				calculationGroupID, IsStillActive));

			return renewal;
		}

	}
}
