namespace Belnelia.Enterprise
{
	/// <summary>
	/// Quality of a dynamic value as it is stored: 0 bad, 1 good (the data layer reads larger values as uncertain).
	/// </summary>
	public enum IdentityValueQuality
	{
		Bad = 0,
		Good = 1
	}
}
