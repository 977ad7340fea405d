using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// The columns of the display name query of <see cref="DisplayedItemCollectionLoader"/>, in select order.
	/// </summary>
	public enum DisplayNameDataReaderIndex
	{
		ObjectID = 0,
		ObjectTimespan = 1,
		DisplayValueID = 2,
		LocaleID = 3,
		BusinessProcessID = 4,
		ValueName = 5,
		ValueDesc = 6,
	}

	/// <summary>
	/// The union statement counts that the repository's readers pass to AdoUtilities.CreateReader.
	/// </summary>
	public static class RdbmsOperation
	{
		/// <summary>
		/// Loading a collection runs one statement: its parameters are bound once.
		/// </summary>
		public const int RepositoryCollectionLoad = 0;
	}
}
