namespace Belnelia.Enterprise
{
	/// <summary>
	/// Provides access to custom properties by name.
	/// </summary>
	public interface ICustomProperty
	{
		/// <summary>
		/// Returns the value of the custom property with the given name.
		/// </summary>
		string GetProperty( string propertyName );
	}
}
