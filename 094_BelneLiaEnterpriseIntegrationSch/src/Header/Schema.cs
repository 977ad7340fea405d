/*
 * Holds the header schema's namespace and prefix constants, and an enum naming the business
 * context a message covers, which serializes as each member's XmlEnum text.
 */
using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.Header
{
    /// <summary>
    /// All is 0, so an unset field means All. Domain is 6.
    /// </summary>
    [System.Serializable]
    public enum BusinessContextTypeEnumType
    {
        [System.Xml.Serialization.XmlEnumAttribute("All")]
        All,
        
        [System.Xml.Serialization.XmlEnumAttribute("ProjectedInventory")]
        ProjectedInventory, 
        
        [System.Xml.Serialization.XmlEnumAttribute("RefineryProductionForecast")]
        RefineryProductionForecast, 
        
        [System.Xml.Serialization.XmlEnumAttribute("RefineryConsumptionForecast")]
        RefineryConsumptionForecast, 
        
        [System.Xml.Serialization.XmlEnumAttribute("MarketingDemandForecast")]
        MarketingDemandForecast, 
        
        [System.Xml.Serialization.XmlEnumAttribute("ScheduledMovements")]
        ScheduledMovements, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Domain")]
        Domain,
    }

    /// <summary>
    /// Namespace and Alias are const, so their values are copied into every assembly compiled
    /// against them, and changing them here requires rebuilding those assemblies.
    /// </summary>
    public struct Schema
    {
        public const string Namespace = @"http://www.belnelia.com/namespace/bpd/2008/Header";

        public const string Alias = @"Hdr";
    }
}
