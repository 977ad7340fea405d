namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Sort Order interface for DisplayName.
	/// </summary>
	public interface IHierarchyDisplayNameSortOrder : IHierarchyChildSortOrder
	{
		/// <summary>
		/// With BusinessProcessID, this picks which localized display name the sort uses.
		/// </summary>
		int LocaleID { get; }
		int BusinessProcessID {get;}
	}
}
