/*
 * Defines the Common-namespace building blocks that other plan messages nest: material components,
 * periods and period sets, cases with properties and values, calculation variables, time-stamped
 * values and lists, quantities, costs and enumeration items. Each class is a plain set of fields
 * that XmlSerializer reads and writes. Plain fields become child elements named after the field,
 * XmlAttribute fields become attributes, and XmlText fields become the element's own text. Numeric
 * and enum fields have no null form, so they are written with 0 or their first member unless a
 * matching Specified flag governs them.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
	using System.Xml.Serialization;
	/// <summary>
	/// An XmlRoot without a name uses the class name, MaterialComponentItem, as the root element
	/// when this type is serialized alone.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class MaterialComponentItem
    {
		public string MaterialID;
		
		/// <summary>
		/// A double with no Specified flag, so an unset Value is written as 0 rather than left out.
		/// </summary>
		public double Value;
		
		public string UnitOfMeasure;
	}
	
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("Period", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class Period {
		
		/// <summary>
		/// Description, DateTimeRange and Duration are reference fields, so each is left out of the
		/// XML when null.
		/// </summary>
		public string PeriodID;
		
		public PeriodDescription Description;
		
		public DateTimeRange DateTimeRange;
		
		public Duration Duration;
	}

	/// <summary>
	/// Written as one element with ShortDescription as an attribute and Value as its text; for
	/// example, ShortDescription "P1" with Value "Week one" gives &lt;Description
	/// ShortDescription="P1"&gt;Week one&lt;/Description&gt;.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	public class PeriodDescription {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ShortDescription;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("PeriodSet", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class PeriodSet {
		
		public string ID;
		
		public PeriodSetDescription Description;
		
		public DateTimeRange DateTimeRange;
		
		public Duration Duration;
		
		/// <summary>
		/// XmlElement on the array writes each Period as a repeated Period child with no wrapper
		/// element; a null or empty array writes none.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Period")]
		public Period[] Period;
	}

	/// <summary>
	/// Has the same attribute-plus-text shape as PeriodDescription, under its own XML type name.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	public class PeriodSetDescription {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ShortDescription;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	
    /// <summary>
    /// Has the same fields as Period but is serialized as its own root element, RequestedPeriod.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("RequestedPeriod", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class RequestedPeriod {
		
		public string PeriodID;
		
		public RequestedPeriodDescription Description;
		
		public DateTimeRange DateTimeRange;
		
		public Duration Duration;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	public class RequestedPeriodDescription {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ShortDescription;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute("Case", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
	public class Case {
		
		public string CaseID;
		
		public string Description;
		
		/// <summary>
		/// Repeated CaseProperty children sit directly under Case, with no wrapper element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("CaseProperty")]
		public CaseProperty[] CaseProperty;
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("CaseProperty", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class CaseProperty {
		
		public string ID;
		
		public string Description;
		
		/// <summary>
		/// Each entry becomes a repeated Value child, so one property can carry several values.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Value")]
		public Value[] Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("Value", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class Value {
		
		public string ValueString;
		
		public DataTypeType DataType;
		
		public string OtherDataType;
		
		public string UnitOfMeasure;
		
		/// <summary>
		/// Holds child elements that match no field, so they are written back out after being read.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
	
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("CalculationVariable", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class CalculationVariable {
		
		public string ID;
		
		public CalculationVariableDescription Description;
		
		public CalculationVariableValue Value;
    }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	public class CalculationVariableDescription {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ShortDescription;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	/// <summary>
	/// Its double Value is always written, so an unset value appears as 0 beside its unit.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	public class CalculationVariableValue {
		
		public double Value;
		
		public string UnitOfMeasure;
	}
	
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("ValueList", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class ValueList {
		
		/// <summary>
		/// Each string becomes its own ValueString element, in array order.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ValueString")]
		public string[] ValueString;
		
		public DataTypeType DataType;
		
		public string OtherDataType;
		
		public string UnitOfMeasure;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("TimeStampValue", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class TimeStampValue {
		
		/// <summary>
		/// Carries the qualifier, offset, zone and daylight flag as attributes around a DateTime
		/// text value.
		/// </summary>
		public TimeStampValueTimeStamp TimeStamp;
		
		public string ValueString;
		
		public DataTypeType DataType;
		
		public string OtherDataType;
		
		public string UnitOfMeasure;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	public class TimeStampValueTimeStamp {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public DateTimeQualifierType DateTimeQualifier;
		
		/// <summary>
		/// XmlSerializer writes DateTimeQualifier only when this is true and sets it when reading
		/// finds the attribute; otherwise the default, On, is not written.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateTimeQualifierSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCOffset;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeZone;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DaylightSavingsFlag;
		
		/// <summary>
		/// While this is false, DaylightSavingsFlag is left out of the XML even when it is true.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DaylightSavingsFlagSpecified;
		
		/// <summary>
		/// The DateTime is the element's text; an unset value is DateTime.MinValue and is still
		/// written.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value;
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("ScheduledQuantity", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class ScheduledQuantity {
		
		public double Value;
		
		public string UnitOfMeasure;
		
		/// <summary>
		/// An optional nested range; a null reference writes no element.
		/// </summary>
		public NumericalQuantityRange NumericalQuantityRange;
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("TimeStampValueList", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class TimeStampValueList {
		
		/// <summary>
		/// Uses the same time stamp attributes as TimeStampValue, but several ValueString entries
		/// share the one time stamp.
		/// </summary>
		public TimeStampValueListTimeStamp TimeStamp;
		
		[System.Xml.Serialization.XmlElementAttribute("ValueString")]
		public string[] ValueString;
		
		public DataTypeType DataType;
		
		public string OtherDataType;
		
		public string UnitOfMeasure;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// Repeats the TimeStampValueTimeStamp shape, including the Specified rules for the qualifier
	/// and the daylight flag.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	public class TimeStampValueListTimeStamp {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public DateTimeQualifierType DateTimeQualifier;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateTimeQualifierSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCOffset;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeZone;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DaylightSavingsFlag;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DaylightSavingsFlagSpecified;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value;
	}
	
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("NetCostPerUnit", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class NetCostPerUnit {
		
		/// <summary>
		/// Value, UnitOfMeasure and the optional range follow the same layout as ScheduledQuantity.
		/// </summary>
		public double Value;
		
		public string UnitOfMeasure;
		
		public NumericalQuantityRange NumericalQuantityRange;
	}

	/// <summary>
	/// An attribute-plus-text description that is rooted under its class name when serialized
	/// alone.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
	public class LongDescriptionType {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ShortDescription;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	/// <summary>
	/// A stand-alone form of the time stamp shape used inside TimeStampValue and
	/// TimeStampValueList, with the same Specified rules.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
	public class DateTimeType {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public DateTimeQualifierType DateTimeQualifier;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateTimeQualifierSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCOffset;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeZone;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DaylightSavingsFlag;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DaylightSavingsFlagSpecified;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value;
    }
	
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("EnumerationItem", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
	public class EnumerationItem {
		
		/// <summary>
		/// An int with no Specified flag, so it is always written and is 0 when unset.
		/// </summary>
		public int ID;
		
		public string Text;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
}
