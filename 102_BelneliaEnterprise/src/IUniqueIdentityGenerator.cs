namespace Belnelia.Enterprise
{
	public enum IdentityAssignmentMode
	{
		/// <summary>
		/// In Manual mode IDs are supplied by the caller and recorded with RegisterAssignedID.
		/// </summary>
		Normal, Manual,
		// The bulk loader's names: IDs handed out automatically as items need them, or assigned freely by the caller.
		Auto = Normal, OnTheFly = Normal, FreeIDAssignement = Manual
	}

	public interface IUniqueIdentityGeneration
	{
		IUniqueIdentityGenerator RegisterIdentityGenerator( 
			string connectionString,
			string sequenceName );
	}

	public interface IUniqueIdentityGenerator
	{
		/// <summary>
		/// Each read of Create returns a new ID.
		/// </summary>
		int Create{ get; }
		int[] CreateUniqueIDs( int numberToCreate );

		bool IsOffline{ get; }
		bool NeedsInitialization{ get; }
		/// <summary>
		/// Sets the maximum value the generator works from, so later IDs are not duplicated.
		/// </summary>
		void UpdateMaxValue( int max );

		void SetIdAssignmentModeToManual();
		void SetIdAssignmentModeToNormal();
		void RegisterAssignedID( int id );
		IdentityAssignmentMode CurrentIdentityAssignmentMode{ get; }
	}
}
