/*
 * Defines the shared value lists that XML messages in the common schema use for data types, dates,
 * quantities, economics, transport and plan states. Each enum is read and written by XmlSerializer
 * using the text in its XmlEnum attributes. The types have no methods or shared state, so they are
 * tied together only by that XML text and by their implicit numbers. Numbers start at 0 and follow
 * declaration order, so reordering members keeps the XML text the same but changes any stored
 * integer. A few enums also have alias members with no attribute, which reuse an existing member's
 * number.
 */
using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    [System.Serializable]
    public enum DataTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("string")]
        @string,
        
        [System.Xml.Serialization.XmlEnumAttribute("byte")]
        @byte, 
        
        [System.Xml.Serialization.XmlEnumAttribute("unsignedByte")]
        unsignedByte, 
        
        [System.Xml.Serialization.XmlEnumAttribute("binary")]
        binary, 
        
        [System.Xml.Serialization.XmlEnumAttribute("integer")]
        integer,
        
        [System.Xml.Serialization.XmlEnumAttribute("positiveInteger")]
        positiveInteger, 
        
        [System.Xml.Serialization.XmlEnumAttribute("negativeInteger")]
        negativeInteger, 
        
        [System.Xml.Serialization.XmlEnumAttribute("nonNegativeInteger")]
        nonNegativeInteger, 
        
        [System.Xml.Serialization.XmlEnumAttribute("nonPositiveInteger")]
        nonPositiveInteger, 
        
        [System.Xml.Serialization.XmlEnumAttribute("int")]
        @int, 
        
        [System.Xml.Serialization.XmlEnumAttribute("unsignedInt")]
        unsignedInt, 
        
        [System.Xml.Serialization.XmlEnumAttribute("long")]
        @long, 
        
        [System.Xml.Serialization.XmlEnumAttribute("unsignedLong")]
        unsignedLong, 
        
        [System.Xml.Serialization.XmlEnumAttribute("short")]
        @short, 
        
        [System.Xml.Serialization.XmlEnumAttribute("unsignedShort")]
        unsignedShort, 
        
        [System.Xml.Serialization.XmlEnumAttribute("decimal")]
        @decimal, 
        
        [System.Xml.Serialization.XmlEnumAttribute("float")]
        @float, 
        
        [System.Xml.Serialization.XmlEnumAttribute("double")]
        @double, 
        
        [System.Xml.Serialization.XmlEnumAttribute("boolean")]
        boolean, 
        
        [System.Xml.Serialization.XmlEnumAttribute("time")]
        time,
        
        [System.Xml.Serialization.XmlEnumAttribute("timeInstant")]
        timeInstant,
        
        [System.Xml.Serialization.XmlEnumAttribute("timePeriod")]
        timePeriod, 
        
        [System.Xml.Serialization.XmlEnumAttribute("duration")]
        duration, 
        
        [System.Xml.Serialization.XmlEnumAttribute("date")]
        date,
        
        [System.Xml.Serialization.XmlEnumAttribute("dateTime")]
        dateTime, 
       
        [System.Xml.Serialization.XmlEnumAttribute("gMonth")]
        gMonth, 
        
        [System.Xml.Serialization.XmlEnumAttribute("gDay")]
        gDay, 
        
        [System.Xml.Serialization.XmlEnumAttribute("gMonthDay")]
        gMonthDay, 
       
        [System.Xml.Serialization.XmlEnumAttribute("gYearMonth")]
        gYearMonth, 
       
        [System.Xml.Serialization.XmlEnumAttribute("gYear")]
        gYear, 
        
        [System.Xml.Serialization.XmlEnumAttribute("century")]
        century, 
       
        [System.Xml.Serialization.XmlEnumAttribute("recurringDay")]
        recurringDay, 
        
        [System.Xml.Serialization.XmlEnumAttribute("recurringDate")]
        recurringDate, 
        
        [System.Xml.Serialization.XmlEnumAttribute("recurringDuration")]
        recurringDuration, 
       
        [System.Xml.Serialization.XmlEnumAttribute("Name")]
        Name, 
        
        [System.Xml.Serialization.XmlEnumAttribute("QName")]
        QName, 
        
        [System.Xml.Serialization.XmlEnumAttribute("NCName")]
        NCName, 
       
        [System.Xml.Serialization.XmlEnumAttribute("uriReference")]
        uriReference, 
        
        [System.Xml.Serialization.XmlEnumAttribute("language")]
        language, 
        
        [System.Xml.Serialization.XmlEnumAttribute("ID")]
        ID, 
        
        [System.Xml.Serialization.XmlEnumAttribute("IDREF")]
        IDREF, 
        
        [System.Xml.Serialization.XmlEnumAttribute("IDREFS")]
        IDREFS, 
        
        [System.Xml.Serialization.XmlEnumAttribute("ENTITY")]
        ENTITY, 
        
        [System.Xml.Serialization.XmlEnumAttribute("ENTITIES")]
        ENTITIES, 
        
        [System.Xml.Serialization.XmlEnumAttribute("NOTATION")]
        NOTATION, 
        
        [System.Xml.Serialization.XmlEnumAttribute("NMTOKEN")]
        NMTOKEN, 
        
        [System.Xml.Serialization.XmlEnumAttribute("NMTOKENS")]
        NMTOKENS, 
        
        /// <summary>
        /// Enumeration and Other are not XML Schema built-in type names, but they serialize the
        /// same way, as their attribute text.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Enumeration")]
        Enumeration, 
        
        [System.Xml.Serialization.XmlEnumAttribute("base64Binary")]
        base64Binary, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Other")]
        Other, 
        Float = @float,
        StringType = @string,
    }

    /// <summary>
    /// Says how an event's date relates to a given time. On is 0, so an unset field means On rather
    /// than "no qualifier".
    /// </summary>
    [System.Serializable]
    public enum DateTimeQualifierType
    {
        [System.Xml.Serialization.XmlEnumAttribute("On")]
        On,
        
        [System.Xml.Serialization.XmlEnumAttribute("Before")]
        Before, 
        
        [System.Xml.Serialization.XmlEnumAttribute("OnOrBefore")]
        OnOrBefore, 
        
        [System.Xml.Serialization.XmlEnumAttribute("After")]
        After, 
        
        [System.Xml.Serialization.XmlEnumAttribute("OnOrAfter")]
        OnOrAfter, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Start")]
        Start,
    }

    /// <summary>
    /// Kind of event a date refers to. Deserialization matches the text exactly, including case, so
    /// "load" in a message does not match Load.
    /// </summary>
    [System.Serializable]
    public enum DateTimeTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Arrival")]
        Arrival,
        
        [System.Xml.Serialization.XmlEnumAttribute("Delivery")]
        Delivery, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Departure")]
        Departure, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Laycan")]
        Laycan, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Load")]
        Load, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Unload")]
        Unload, 
        
        [System.Xml.Serialization.XmlEnumAttribute("BillOfLading")]
        BillOfLading, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Pump")]
        Pump, 
    }

    /// <summary>
    /// Approval state of a document. Provisional is 0, so an unset field reads as Provisional, not
    /// Approved.
    /// </summary>
    [System.Serializable]
    public enum DocumentApprovalStateType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Provisional")]
        Provisional,
        
        [System.Xml.Serialization.XmlEnumAttribute("Approved")]
        Approved, 
        /// <summary>
        /// Preliminary has the same number as Provisional (0), so the two names cannot be told
        /// apart once a value is stored.
        /// </summary>
        Preliminary = Provisional,
    }

    /// <summary>
    /// Kind of economic activity. Feedstock is 0 and EquipmentRevenue is 4.
    /// </summary>
    [System.Serializable]
    public enum EconomicActivityTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Feedstock")]
        Feedstock,
        
        [System.Xml.Serialization.XmlEnumAttribute("Product")]
        Product, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Inventory")]
        Inventory, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Utility")]
        Utility, 
        
        [System.Xml.Serialization.XmlEnumAttribute("EquipmentRevenue")]
        EquipmentRevenue,
    }

    /// <summary>
    /// Says whether a reference points by ID or by Name. DataTypeType has members with the same
    /// names, but the types are separate and neither converts to the other without a cast, which
    /// compares numbers (here ID is 0, there ID is 39).
    /// </summary>
    [System.Serializable]
    public enum IDReferenceTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("ID")]
        ID,
        
        [System.Xml.Serialization.XmlEnumAttribute("Name")]
        Name, 
    }

    /// <summary>
    /// Kind of inventory figure: Opening 0, Closing 1, Target 2. StateTypeType also has a Target,
    /// with its own number.
    /// </summary>
    [System.Serializable]
    public enum InventoryTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Opening")]
        Opening,
        
        [System.Xml.Serialization.XmlEnumAttribute("Closing")]
        Closing, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Target")]
        Target, 
    }

    /// <summary>
    /// Whether a quantity is on a mass or a volume basis. Mass is 0, which is also what an unset
    /// field holds.
    /// </summary>
    [System.Serializable]
    public enum MassOrVolumeBasisType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Mass")]
        Mass,
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume")]
        Volume, 
    }

    /// <summary>
    /// Kind of economic attribute on a measure: Holding 0 through MarginalValue 5.
    /// </summary>
    [System.Serializable]
    public enum MeasureEconomicAttributeTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Holding")]
        Holding,
        
        [System.Xml.Serialization.XmlEnumAttribute("Margin")]
        Margin, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Penalty")]
        Penalty, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Transportation")]
        Transportation, 
        
        /// <summary>
        /// The XML text here is "Others", plural, while the quantity attribute enum uses "Other".
        /// Messages must use the exact text of each enum.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Others")]
        Others,
        
        [System.Xml.Serialization.XmlEnumAttribute("MarginalValue")]
        MarginalValue,
    }

    /// <summary>
    /// Whether an economic measure is a Cost (0), Price (1) or Revenue (2).
    /// </summary>
    [System.Serializable]
    public enum MeasureEconomicTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Cost")]
        Cost,
        
        [System.Xml.Serialization.XmlEnumAttribute("Price")]
        Price, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Revenue")]
        Revenue,
    }

    /// <summary>
    /// How a quantity was obtained or adjusted: Gross 0 through Other 7.
    /// </summary>
    [System.Serializable]
    public enum MeasureQuantityAttributeTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Gross")]
        Gross,
        
        [System.Xml.Serialization.XmlEnumAttribute("Net")]
        Net, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Raw")]
        Raw, 
        
        [System.Xml.Serialization.XmlEnumAttribute("SystemAdjusted")]
        SystemAdjusted, 
        
        [System.Xml.Serialization.XmlEnumAttribute("UserAdjusted")]
        UserAdjusted, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Water")]
        Water, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Reconciled")]
        Reconciled, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Other")]
        Other,
    }

    /// <summary>
    /// Kind of quantity measured: VolumeQuantity 0, MassQuantity 1, VolumeRate 2, MassRate 3,
    /// CardinalQuantity 4, Capacity 5, Quantity 6.
    /// </summary>
    [System.Serializable]
    public enum MeasureQuantityTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("VolumeQuantity")]
        VolumeQuantity,
        
        [System.Xml.Serialization.XmlEnumAttribute("MassQuantity")]
        MassQuantity, 
        
        [System.Xml.Serialization.XmlEnumAttribute("VolumeRate")]
        VolumeRate, 
        
        [System.Xml.Serialization.XmlEnumAttribute("MassRate")]
        MassRate, 
        
        [System.Xml.Serialization.XmlEnumAttribute("CardinalQuantity")]
        CardinalQuantity, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Capacity")]
        Capacity,
        
        [System.Xml.Serialization.XmlEnumAttribute("Quantity")]
        Quantity,
        /// <summary>
        /// These aliases reuse existing numbers: Mass is 1, Volume is 0, MassFlow is 3 and
        /// VolumeFlow is 2. So Volume is lower than Mass even though it is declared after it, and
        /// each alias equals its target in comparisons.
        /// </summary>
        Mass = MassQuantity,
        Volume = VolumeQuantity,
        MassFlow = MassRate,
        VolumeFlow = VolumeRate,
    }

    /// <summary>
    /// Means of transport: Vessel 0 through InTankTransfer 6. PumpOver and InTankTransfer sit in
    /// the same list as the vehicle kinds.
    /// </summary>
    [System.Serializable]
    public enum ModeOfTransportationType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Vessel")]
        Vessel,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pipeline")]
        Pipeline, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Rail")]
        Rail, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Truck")]
        Truck, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Barge")]
        Barge, 
        
        [System.Xml.Serialization.XmlEnumAttribute("PumpOver")]
        PumpOver, 
        
        [System.Xml.Serialization.XmlEnumAttribute("InTankTransfer")]
        InTankTransfer, 
    }

    /// <summary>
    /// Whether a recipe is a Formula (0) or a Specification (1).
    /// </summary>
    [System.Serializable]
    public enum RecipeTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Formula")]
        Formula,
        
        [System.Xml.Serialization.XmlEnumAttribute("Specification")]
        Specification, 
    }

    /// <summary>
    /// Plan or actual state of a figure, with 12 members from Actual 0 to Simulated 11. An unset
    /// field reads as Actual.
    /// </summary>
    [System.Serializable]
    public enum StateTypeType
    {
        [System.Xml.Serialization.XmlEnumAttribute("Actual")]
        Actual,
        
        [System.Xml.Serialization.XmlEnumAttribute("Forecast")]
        Forecast, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Scheduled")]
        Scheduled, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Planned")]
        Planned, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Nominated")]
        Nominated, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Confirmed")]
        Confirmed, 
        
        [System.Xml.Serialization.XmlEnumAttribute("PartiallyActualized")]
        PartiallyActualized, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Contracted")]
        Contracted, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Estimated")]
        Estimated, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Budgeted")]
        Budgeted, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Target")]
        Target, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Simulated")]
        Simulated, 
    }
}
