using System;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Names of the data field attributes every tag reference carries.
	/// </summary>
	public static class BusinessObjectHelper
	{
		public const string NAME_ATTRIBUTE = "Name";
		public const string DATATYPE_ATTRIBUTE = "DataType";
	}

	/// <summary>
	/// Sample qualities given by the readers of repository values.
	/// </summary>
	public static class DataValueQuality
	{
		public const QualityType Good = QualityType.Good;
		public const QualityType Bad = QualityType.Bad;
	}

	/// <summary>
	/// Item ID that stands for "the component serving this item type" in a component lookup
	/// (0 is refused by TypeQualifiedIdentifier).
	/// </summary>
	public static class ItemTypes
	{
		public const int Query = -1;
	}

	/// <summary>
	/// Communication types whose data field attributes are asked for by meaning.
	/// </summary>
	public static class FieldAttributeTypes
	{
		/// <summary>The BELRELIO communication type, whose attributes hold the value's data type.</summary>
		public const int DataType = (int)DynamicDataCommunicationTypeEnum.BELRELIO;
	}
}
