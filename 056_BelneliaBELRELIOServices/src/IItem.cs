namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// IItem
	/// </summary>
	public interface IItem
	{     
		/// <summary>
		/// Name
		/// </summary>
		string Name
		{
			// Values holds only the value names that were asked for.
			get;
		}

		/// <summary>
		/// Identifier
		/// </summary>
		string Identifier
		{
			get;
		}

		/// <summary>
		/// ItemValues
		/// </summary>
		IItemValue[] ItemValues
		{
			get;
		}
	}
}
