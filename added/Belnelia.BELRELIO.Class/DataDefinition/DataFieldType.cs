namespace Belnelia.BELRELIO.DataDefinition
{
	/// <summary>
	/// Kinds of data field attributes a dynamic definition is asked for: the attribute fields of a
	/// process data (PD) tag reference (name, map, attribute).
	/// </summary>
	public static class DataFieldType
	{
		public const int AttributeField = (int)DynamicDataCommunicationTypeEnum.PD;
	}
}
