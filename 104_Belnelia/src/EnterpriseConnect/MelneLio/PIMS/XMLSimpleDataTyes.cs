/*
 * Declares simple enums written as XML text: a mass-or-volume basis, the data type names used by
 * the DataType fields of Value, ValueList, TimeStampValue and TimeStampValueList, and a
 * supply-demand state. XmlSerializer writes each member by its XmlEnum name, or by the member name
 * when none is given. Renaming a member therefore changes the XML, while reordering members
 * changes only their integer values.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
	using System.Xml.Serialization;

    /// <summary>
    /// Mass is member 0, so an unset field of this type serializes as Mass.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum MassOrVolumeBasisType {
       [System.Xml.Serialization.XmlEnumAttribute()]
		Mass,
       [System.Xml.Serialization.XmlEnumAttribute()]
		Volume,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum DataTypeType {
       /// <summary>
       /// The @ only lets a C# keyword serve as an identifier, and the explicit name matches the
       /// member name, so the XML text is "string"; as member 0, it is what any unset DataType
       /// field writes.
       /// </summary>
       [System.Xml.Serialization.XmlEnumAttribute("string")]
	@string,
       [System.Xml.Serialization.XmlEnumAttribute("byte")]
	@byte,
       /// <summary>
       /// Members without a name are written exactly as spelled, case included, for example
       /// unsignedByte.
       /// </summary>
       [System.Xml.Serialization.XmlEnumAttribute()]
	unsignedByte,
       [System.Xml.Serialization.XmlEnumAttribute()]
	binary,
       [System.Xml.Serialization.XmlEnumAttribute()]
	integer,
       [System.Xml.Serialization.XmlEnumAttribute()]
	positiveInteger,
       [System.Xml.Serialization.XmlEnumAttribute()]
	negativeInteger,
       [System.Xml.Serialization.XmlEnumAttribute()]
	nonNegativeInteger,
       [System.Xml.Serialization.XmlEnumAttribute()]
	nonPositiveInteger,
       [System.Xml.Serialization.XmlEnumAttribute("int")]
	@int,
       [System.Xml.Serialization.XmlEnumAttribute()]
	unsignedInt,
       [System.Xml.Serialization.XmlEnumAttribute("long")]
	@long,
       [System.Xml.Serialization.XmlEnumAttribute()]
	unsignedLong,
       [System.Xml.Serialization.XmlEnumAttribute("short")]
	@short,
       [System.Xml.Serialization.XmlEnumAttribute()]
	unsignedShort,
       [System.Xml.Serialization.XmlEnumAttribute("decimal")]
	@decimal,
       [System.Xml.Serialization.XmlEnumAttribute("float")]
	@float,
       [System.Xml.Serialization.XmlEnumAttribute("double")]
	@double,
       [System.Xml.Serialization.XmlEnumAttribute()]
	boolean,
       [System.Xml.Serialization.XmlEnumAttribute()]
	time,
       [System.Xml.Serialization.XmlEnumAttribute()]
	timeInstant,
       [System.Xml.Serialization.XmlEnumAttribute()]
	timePeriod,
       [System.Xml.Serialization.XmlEnumAttribute()]
	duration,
       [System.Xml.Serialization.XmlEnumAttribute()]
	date,
       [System.Xml.Serialization.XmlEnumAttribute()]
	dateTime,
       [System.Xml.Serialization.XmlEnumAttribute()]
	gMonth,
       [System.Xml.Serialization.XmlEnumAttribute()]
	gDay,
       [System.Xml.Serialization.XmlEnumAttribute()]
	gMonthDay,
       [System.Xml.Serialization.XmlEnumAttribute()]
	gYearMonth,
       [System.Xml.Serialization.XmlEnumAttribute()]
	gYear,
       [System.Xml.Serialization.XmlEnumAttribute()]
	century,
       [System.Xml.Serialization.XmlEnumAttribute()]
	recurringDay,
       [System.Xml.Serialization.XmlEnumAttribute()]
	recurringDate,
       [System.Xml.Serialization.XmlEnumAttribute()]
	recurringDuration,
       /// <summary>
       /// Name and ID carry explicit names equal to their member names, so they produce the same
       /// text as the unnamed members.
       /// </summary>
       [System.Xml.Serialization.XmlEnumAttribute("Name")]
	Name,
       [System.Xml.Serialization.XmlEnumAttribute()]
	QName,
       [System.Xml.Serialization.XmlEnumAttribute()]
	NCName,
       [System.Xml.Serialization.XmlEnumAttribute()]
	uriReference,
       [System.Xml.Serialization.XmlEnumAttribute()]
	language,
       [System.Xml.Serialization.XmlEnumAttribute("ID")]
	ID,
       [System.Xml.Serialization.XmlEnumAttribute()]
	IDREF,
       [System.Xml.Serialization.XmlEnumAttribute()]
	IDREFS,
       [System.Xml.Serialization.XmlEnumAttribute()]
	ENTITY,
       [System.Xml.Serialization.XmlEnumAttribute()]
	ENTITIES,
       [System.Xml.Serialization.XmlEnumAttribute()]
	NOTATION,
       [System.Xml.Serialization.XmlEnumAttribute()]
	NMTOKEN,
       [System.Xml.Serialization.XmlEnumAttribute()]
	NMTOKENS,
       [System.Xml.Serialization.XmlEnumAttribute()]
	Enumeration,
       [System.Xml.Serialization.XmlEnumAttribute()]
	base64Binary,
       /// <summary>
       /// Other is the last member; adding a member before it shifts its integer value but not its
       /// XML text.
       /// </summary>
       [System.Xml.Serialization.XmlEnumAttribute()]
	Other,
    }

    /// <summary>
    /// Unlike the other enums here, this one belongs to the PrdPln namespace; Actual is member 0
    /// and therefore the unset value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    public enum SupplyDemandStateType {
       [System.Xml.Serialization.XmlEnumAttribute()]
		Actual,
       [System.Xml.Serialization.XmlEnumAttribute()]
		Forecast,
    }
}
