namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// The steps of building a query in the price forms; each enables its own set of buttons.
	/// </summary>
	internal enum queryModes
	{
		Initial,
		Clear,
		Begin,
		Operation,
		Query,
		End
	}
}
