namespace Belnelia.Enterprise
{
	/// <summary>
	/// Represents an object with a name and description
	/// </summary>
	public interface IAnnotatedIdentifier
	{
		/// <summary>
		/// Either value may be empty; the interface sets no rule.
		/// </summary>
		string Name{ get; }
		string Description{ get; }
	}	
}
