/*
 * Declares Common-namespace enums that XmlSerializer writes as text. Each XmlEnum attribute here
 * has no name, so the member name itself is the XML value, and renaming a member changes what is
 * written and accepted.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
    using System.Xml.Serialization;
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum IDReferenceTypeType {
       [System.Xml.Serialization.XmlEnumAttribute()]
		ID,
       [System.Xml.Serialization.XmlEnumAttribute()]
		Name,
    }

    /// <summary>
    /// Fills the DateTimeQualifier attribute of the time stamp types; it is written only when their
    /// matching Specified flag is true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum DateTimeQualifierType {
       [System.Xml.Serialization.XmlEnumAttribute()]
		On,
       [System.Xml.Serialization.XmlEnumAttribute()]
		Before,
       [System.Xml.Serialization.XmlEnumAttribute()]
		OnOrBefore,
       [System.Xml.Serialization.XmlEnumAttribute()]
		After,
       [System.Xml.Serialization.XmlEnumAttribute()]
		OnOrAfter,
    }

    /// <summary>
    /// DataQualityRecord.DataQuality uses this enum and has no Specified partner, so it is always
    /// written, and an unset record writes Good, member 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum DataQualityType {
      [System.Xml.Serialization.XmlEnumAttribute()]
		Good,
       [System.Xml.Serialization.XmlEnumAttribute()]
		Suspect,
       [System.Xml.Serialization.XmlEnumAttribute()]
		Missing,
       [System.Xml.Serialization.XmlEnumAttribute()]
		Error,
    }

    /// <summary>
    /// LimitUnknown is member 0 and the default, but DataQualityRecord writes LimitFlag only when
    /// LimitFlagSpecified is true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum DataQualityLimitFlagType {
       [System.Xml.Serialization.XmlEnumAttribute()]
		LimitUnknown,
       [System.Xml.Serialization.XmlEnumAttribute()]
		LimitOK,
       [System.Xml.Serialization.XmlEnumAttribute()]
		LimitHigh,
       [System.Xml.Serialization.XmlEnumAttribute()]
		LimitLow,
       [System.Xml.Serialization.XmlEnumAttribute()]
		LimitConstant,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum DocumentApprovalStateType {
       [System.Xml.Serialization.XmlEnumAttribute()]
		Provisional,
       [System.Xml.Serialization.XmlEnumAttribute()]
		Approved,
    }
}
