/*
 * Records one movement of material from a source to a destination: identifiers, start and end
 * timestamps, quantities with their unit, and the material's composition, components and
 * properties. XmlSerializer writes each property as a child element. The composition, and the
 * items of the component and property lists, are in the Common namespace, while the rest stay in
 * MvmtTrans. MassOrVolumeBasis and StartQuantity are paired with XmlIgnore'd Specified flags and
 * reach the XML only when their flag is true. Quantity has no such flag and is always written.
 */
namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans", IsNullable=false)]
    public class MovementTransactionItem {
        
        /// <summary>
        /// TransactionID, SourceID, DestinationID, MaterialID and MeasurementID are plain strings
        /// with no format checks here, and a null one is left out of the XML.
        /// </summary>
        private string transactionIDField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType massOrVolumeBasisField;
        
        /// <summary>
        /// Set this to true together with MassOrVolumeBasis, or the basis is left out. Reading
        /// input that has the element sets it to true.
        /// </summary>
        private bool massOrVolumeBasisFieldSpecified;
        
        private string descriptionField;
        
        /// <summary>
        /// Start and end use separate nested types that carry the time-zone attributes. A null one
        /// drops its element.
        /// </summary>
        private MovementTransactionItemStartDateTime startDateTimeField;
        
        private MovementTransactionItemEndDateTime endDateTimeField;
        
        private string sourceIDField;
        
        private string destinationIDField;
        
        private string materialIDField;
        
        /// <summary>
        /// If StartQuantitySpecified stays false, any value set here is not written. After reading,
        /// it remains 0 when the element was absent.
        /// </summary>
        private double startQuantityField;
        
        private bool startQuantityFieldSpecified;
        
        /// <summary>
        /// Always written, so an unset quantity goes out as 0. The double is formatted through
        /// XmlConvert, so NaN and the infinities appear as NaN, INF and -INF.
        /// </summary>
        private double quantityField;
        
        /// <summary>
        /// Unit string for the quantity. It is not checked or converted here.
        /// </summary>
        private string quantityUOMField;
        
        private string measurementIDField;
        
        /// <summary>
        /// The composition element is written in the Common namespace and omitted when null.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition materialCompositionField;
        
        private MaterialComponentItemCollection materialComponentsField;
        
        private MaterialPropertyCollection materialPropertiesField;
        
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType MassOrVolumeBasis {
            get {
                return this.massOrVolumeBasisField;
            }
            set {
                this.massOrVolumeBasisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MassOrVolumeBasisSpecified {
            get {
                return this.massOrVolumeBasisFieldSpecified;
            }
            set {
                this.massOrVolumeBasisFieldSpecified = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public MovementTransactionItemStartDateTime StartDateTime {
            get {
                return this.startDateTimeField;
            }
            set {
                this.startDateTimeField = value;
            }
        }
        
        public MovementTransactionItemEndDateTime EndDateTime {
            get {
                return this.endDateTimeField;
            }
            set {
                this.endDateTimeField = value;
            }
        }
        
        public string SourceID {
            get {
                return this.sourceIDField;
            }
            set {
                this.sourceIDField = value;
            }
        }
        
        public string DestinationID {
            get {
                return this.destinationIDField;
            }
            set {
                this.destinationIDField = value;
            }
        }
        
        public string MaterialID {
            get {
                return this.materialIDField;
            }
            set {
                this.materialIDField = value;
            }
        }
        
        public double StartQuantity {
            get {
                return this.startQuantityField;
            }
            set {
                this.startQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartQuantitySpecified {
            get {
                return this.startQuantityFieldSpecified;
            }
            set {
                this.startQuantityFieldSpecified = value;
            }
        }
        
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public string QuantityUOM {
            get {
                return this.quantityUOMField;
            }
            set {
                this.quantityUOMField = value;
            }
        }
        
        public string MeasurementID {
            get {
                return this.measurementIDField;
            }
            set {
                this.measurementIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition MaterialComposition {
            get {
                return this.materialCompositionField;
            }
            set {
                this.materialCompositionField = value;
            }
        }
        
        /// <summary>
        /// The MaterialComponents wrapper stays in MvmtTrans, while its item elements are written
        /// in the Common namespace. Null items are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common", IsNullable=false)]
        public MaterialComponentItemCollection MaterialComponents {
            get {
                return this.materialComponentsField;
            }
            set {
                this.materialComponentsField = value;
            }
        }
        
        /// <summary>
        /// Same layout as MaterialComponents: a MvmtTrans wrapper, Common-namespace items and no
        /// nil entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common", IsNullable=false)]
        public MaterialPropertyCollection MaterialProperties {
            get {
                return this.materialPropertiesField;
            }
            set {
                this.materialPropertiesField = value;
            }
        }
    }
}
