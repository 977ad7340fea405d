/*
 * Defines the XML shapes of a production performance message. A ProductionPerformanceBody holds
 * one properties block and one details block. The details hold repeated ProductionResponse
 * entries, and each EquipmentActual carries its own repeated properties. XmlSerializer maps each
 * public property to a child element named after it in the PrdSchd namespace, unless an attribute
 * renames it or moves it to the Common namespace. Collections marked with XmlElement are written
 * as repeated sibling elements with no wrapper. Types with an Any array keep unrecognised child
 * elements on read and write them back, so extra content survives a round trip.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("EquipmentActual", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class EquipmentActual {
        
        public string EquipmentClassID { get; set; }
        
        public string EquipmentID { get; set; }
        
        public string Description { get; set; }
        
        public string RequiredByRequestedSegmentResponse { get; set; }
        
        /// <summary>
        /// Quantity is qualified with the Common namespace rather than PrdSchd. A Quantity element
        /// in the PrdSchd namespace would not bind to this property and would be ignored.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Quantity Quantity { get; set; }
        
        /// <summary>
        /// Each item becomes its own EquipmentActualProperty element directly under
        /// EquipmentActual, with no wrapper. The element name is fixed here and does not follow the
        /// collection's type name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EquipmentActualProperty")]
        public EquipmentActualPropertyCollection EquipmentActualProperty { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("EquipmentActualProperty", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class EquipmentActualProperty {
        
        public string ID { get; set; }
        
        public string Description { get; set; }
        
        public string RequiredByRequestedSegmentResponse { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Quantity Quantity { get; set; }
        
        /// <summary>
        /// The element is named Value after the property, but it sits in the Common namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Value Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPerformanceBody", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionPerformanceBody {
        
        public ProductionPerformanceProperties ProductionPerformanceProperties { get; set; }
        
        public ProductionPerformanceDetails ProductionPerformanceDetails { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPerformanceProperties", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionPerformanceProperties {
        
        public string ID { get; set; }
        
        public string Description { get; set; }
        
        public string Location { get; set; }
        
        /// <summary>
        /// Only PublishedDate moves to the Common namespace. StartDateTime and EndDateTime have the
        /// same type but stay in PrdSchd, so elements of one type differ in namespace within this
        /// block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType PublishedDate { get; set; }
        
        public string ProductionScheduleID { get; set; }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType StartDateTime { get; set; }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType EndDateTime { get; set; }
        
        public string EquipmentElementLevel { get; set; }
        
        public string DefaultProductionQuantityUOM { get; set; }
        
        /// <summary>
        /// Collects every child element that matches none of the properties above. Since this
        /// member comes last, those elements are written back after the known ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPerformanceDetails", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionPerformanceDetails {
        
        [System.Xml.Serialization.XmlElementAttribute("ProductionResponse")]
        public ProductionResponseCollection ProductionResponse { get; set; }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionResponse", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionResponse {
        
        public string ID { get; set; }
        
        public string ProductionRequestID { get; set; }
        
        public string Description { get; set; }
        
        /// <summary>
        /// The property and its element share the singular name ProductProductionRuleID even though
        /// the type is a collection. Each item is written as a separate ProductProductionRuleID
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductProductionRuleID")]
        public ProductProductionRuleCollection ProductProductionRuleID { get; set; }
        
        public string ProductProductionRuleGroup { get; set; }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType StartDateTime { get; set; }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType EndDateTime { get; set; }
        
        /// <summary>
        /// SegmentResponse is flattened the same way into repeated sibling elements, and so is
        /// ProductionData below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SegmentResponse")]
        public SegmentResponseCollection SegmentResponse { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductionData")]
        public ProductionDataCollection ProductionData { get; set; }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
