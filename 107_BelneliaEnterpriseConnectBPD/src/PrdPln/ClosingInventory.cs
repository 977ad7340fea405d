/*
 * Holds the closing inventory amounts for a material as a data object with no behaviour of its
 * own, which XmlSerializer reads and writes as child elements. The single volume quantity, the
 * single mass quantity, the composition and the property items are written in the Common
 * namespace. The named quantity lists take the PrdPln namespace from XmlType. OpeningInventory and
 * TargetInventory have the same members and attributes.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Closing_inventory
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    public class ClosingInventory
    {
        private VolumeQuantity _volumeQuantity;

        private MassQuantity _massQuantity;

        private NamedVolumeQuantities mNamedVolumeQuantities;

        private NamedMassQuantities mNamedMassQuantities;

        private MaterialComposition _materialComposition;

        private MaterialPropertyCollection _materialProperties;

        /// <summary>
        /// The Common namespace here overrides the PrdPln namespace that the class would otherwise
        /// give its child elements, so a reader that looks for this element in PrdPln will not
        /// match it.
        /// </summary>
        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public VolumeQuantity VolumeQuantity
        {
            get { return _volumeQuantity; }
            set { _volumeQuantity = value; }
        }

        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MassQuantity MassQuantity
        {
            get { return _massQuantity; }
            set { _massQuantity = value; }
        }

        /// <summary>
        /// With no attribute, the element is named after the property and placed in PrdPln, and a
        /// null value is left out of the output.
        /// </summary>
        public NamedVolumeQuantities NamedVolumeQuantities
        {
            get { return mNamedVolumeQuantities; }
            set { mNamedVolumeQuantities = value; }
        }
        
        public NamedMassQuantities NamedMassQuantities
        {
            get { return mNamedMassQuantities; }
            set { mNamedMassQuantities = value; }
        }

        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MaterialComposition MaterialComposition
        {
            get { return _materialComposition; }
            set { _materialComposition = value; }
        }

        /// <summary>
        /// XmlArrayItem writes a MaterialProperties wrapper in PrdPln with each item inside it in
        /// the Common namespace, and IsNullable false skips null entries instead of writing nil
        /// placeholders.
        /// </summary>
        [XmlArrayItem(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
        public MaterialPropertyCollection MaterialProperties
        {
            get { return _materialProperties; }
            set { _materialProperties = value; }
        }
    }
    #endregion
}
