namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for IItemContentQuery.
	/// </summary>
	public interface IItemContentQuery : IQuery
	{
		/// <summary>
		/// Each flag selects which content is returned.
		/// </summary>
		bool DisplayNames{ get; }
		bool ClassValues{ get; }
		bool AttributeValues{ get; }
		bool PropertyValues{ get; }
	}
}
