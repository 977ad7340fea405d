using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Element names of the repository XML documents that the XML file adapter reads back.
	/// </summary>
	public static class XmlNodeName
	{
		public const string BELRELIOQuantity = "BELRELIOQuantity";
		public const string ClassAttributeInstance = "ClassAttributeInstance";
		public const string ClassAttributes = "ClassAttributes";
		public const string ClassID = "ClassID";
		public const string DataType = "DataType";
		public const string Index = "Index";
		public const string OtherDataType = "OtherDataType";
		public const string ParentHashCode = "ParentHashCode";
		public const string SortIndex = "SortIndex";
		public const string UniqueID = "UniqueID";
		public const string UnitOfMeasure = "UnitOfMeasure";
		public const string ValueString = "ValueString";
	}
}
