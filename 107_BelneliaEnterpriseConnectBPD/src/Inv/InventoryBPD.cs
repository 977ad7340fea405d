#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.Inv {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
    [System.Xml.Serialization.XmlRootAttribute("NamedVolumeQuantities", Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class NamedVolumeQuantities : System.Collections.CollectionBase {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.NamedVolumeQuantity this[int idx] {
            get {
                // The cast throws InvalidCastException if something other than a
                // NamedVolumeQuantity entered the list through the untyped IList interface of
                // CollectionBase; an index outside zero to Count minus one throws
                // ArgumentOutOfRangeException.
                return (Belnelia.EnterpriseConnect.BPD.Common.NamedVolumeQuantity)(InnerList[idx]);
            }
            set {
                // Writing through InnerList rather than List skips the OnSet and OnValidate hooks
                // of CollectionBase, so no check runs on the new value, including null.
                InnerList[idx] = value;
            }
        }
        public int Add(Belnelia.EnterpriseConnect.BPD.Common.NamedVolumeQuantity value) {
            // The returned value is the position of the new item, for example 0 for the first Add
            // and 2 for the third.
            return InnerList.Add(value);
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute("NamedMassQuantities", Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
    public class NamedMassQuantities : System.Collections.CollectionBase {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.NamedMassQuantity this[int idx] {
            get {
                return (Belnelia.EnterpriseConnect.BPD.Common.NamedMassQuantity)(InnerList[idx]);
            }
            set {
                InnerList[idx] = value;
            }
        }
        public int Add(Belnelia.EnterpriseConnect.BPD.Common.NamedMassQuantity value) {
            return InnerList.Add(value);
        }
    }
    
    /// <summary>
    /// Holds InventoryPeriod items with no XML attributes of its own, so any serialized naming
    /// comes from the members that use it.
    /// </summary>
    public class InventoryPeriodCollection : System.Collections.CollectionBase {
        public InventoryPeriod this[int idx] {
            get {
                return (InventoryPeriod)(InnerList[idx]);
            }
            set {
                InnerList[idx] = value;
            }
        }
        public int Add(InventoryPeriod value) {
            return InnerList.Add(value);
        }
    }
    
    /// <summary>
    /// Typed list of InventoryItem; the getter casts each stored object back to that type.
    /// </summary>
    public class InventoryItemCollection : System.Collections.CollectionBase {
        public InventoryItem this[int idx] {
            get {
                return (InventoryItem)(InnerList[idx]);
            }
            set {
                InnerList[idx] = value;
            }
        }
        public int Add(InventoryItem value) {
            return InnerList.Add(value);
        }
    }
    
    public class MaterialPropertyCollection : System.Collections.CollectionBase {
        public Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty this[int idx] {
            get {
                return (Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty)(InnerList[idx]);
            }
            set {
                InnerList[idx] = value;
            }
        }
        public int Add(Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty value) {
            return InnerList.Add(value);
        }
    }
    
    public class MaterialCompositionItemCollection : System.Collections.CollectionBase {
        public Belnelia.EnterpriseConnect.BPD.Common.MaterialCompositionItem this[int idx] {
            get {
                return (Belnelia.EnterpriseConnect.BPD.Common.MaterialCompositionItem)(InnerList[idx]);
            }
            set {
                InnerList[idx] = value;
            }
        }
        public int Add(Belnelia.EnterpriseConnect.BPD.Common.MaterialCompositionItem value) {
            return InnerList.Add(value);
        }
    }
    
    /// <summary>
    /// Holds RequestedPeriod items from the Common namespace, while
    /// InventoryRequestedPeriodCollection below holds the Inv type InventoryRequestedPeriod.
    /// </summary>
    public class RequestedPeriodCollection : System.Collections.CollectionBase {
        public Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod this[int idx] {
            get {
                return (Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod)(InnerList[idx]);
            }
            set {
                InnerList[idx] = value;
            }
        }
        public int Add(Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod value) {
            return InnerList.Add(value);
        }
    }
    
    public class InventoryRequestedPeriodCollection : System.Collections.CollectionBase {
        public InventoryRequestedPeriod this[int idx] {
            get {
                return (InventoryRequestedPeriod)(InnerList[idx]);
            }
            set {
                InnerList[idx] = value;
            }
        }
        public int Add(InventoryRequestedPeriod value) {
            // Like every Add here, this bypasses the OnInsert and OnValidate hooks because it goes
            // straight to InnerList.
            return InnerList.Add(value);
        }
    }
}
#pragma warning restore 1591
