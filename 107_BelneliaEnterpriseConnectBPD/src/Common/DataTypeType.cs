/*
 * Lists the data types a value may declare, mostly named after XML Schema data types, plus
 * Enumeration and Other. XmlSerializer uses each C# member name as its XML text. The @ prefix only
 * lets keywords such as string and int serve as identifiers, so those members serialize as string
 * and int. Because @string is declared first, it is 0 and the default.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum DataTypeType {
        
        @string,
        
        @byte,
        
        unsignedByte,
        
        binary,
        
        integer,
        
        positiveInteger,
        
        negativeInteger,
        
        nonNegativeInteger,
        
        nonPositiveInteger,
        
        @int,
        
        unsignedInt,
        
        @long,
        
        unsignedLong,
        
        @short,
        
        unsignedShort,
        
        @decimal,
        
        @float,
        
        @double,
        
        boolean,
        
        time,
        
        timeInstant,
        
        timePeriod,
        
        duration,
        
        date,
        
        dateTime,
        
        gMonth,
        
        gDay,
        
        gMonthDay,
        
        gYearMonth,
        
        gYear,
        
        century,
        
        recurringDay,
        
        recurringDate,
        
        recurringDuration,
        
        Name,
        
        QName,
        
        NCName,
        
        uriReference,
        
        language,
        
        ID,
        
        IDREF,
        
        IDREFS,
        
        ENTITY,
        
        ENTITIES,
        
        NOTATION,
        
        NMTOKEN,
        
        NMTOKENS,
        
        Enumeration,
        
        base64Binary,
        
        /// <summary>
        /// TimeStampValue and TimeStampValueList carry both a DataType of this enum and a separate
        /// OtherDataType string.
        /// </summary>
        Other,
    }
}
