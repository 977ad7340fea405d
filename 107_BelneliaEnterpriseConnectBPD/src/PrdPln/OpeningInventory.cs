/*
 * Holds the opening inventory amounts for a material as a serializable data object. It has exactly
 * the same members and XML attributes as ClosingInventory and TargetInventory, and only its type
 * name differs.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Opening_inventory
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    public class OpeningInventory
    {
        /// <summary>
        /// Every field is a reference type, so any of them may be null. XmlSerializer then leaves
        /// out the matching element, and a reader must expect any subset of them to be present.
        /// </summary>
        private VolumeQuantity _volumeQuantity;

        private MassQuantity _massQuantity;

        private NamedVolumeQuantities mNamedVolumeQuantities;

        private NamedMassQuantities mNamedMassQuantities;

        private MaterialComposition _materialComposition;

        private MaterialPropertyCollection _materialProperties;

        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public VolumeQuantity VolumeQuantity
        {
            get { return _volumeQuantity; }
            set { _volumeQuantity = value; }
        }

        /// <summary>
        /// This is written in the Common namespace, like VolumeQuantity above. The two are separate
        /// elements, and nothing here makes one exclude the other.
        /// </summary>
        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MassQuantity MassQuantity
        {
            get { return _massQuantity; }
            set { _massQuantity = value; }
        }

        /// <summary>
        /// Without an XmlElement attribute this element is placed in PrdPln, unlike the single
        /// quantities above it.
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
        /// Serialized as a PrdPln wrapper element that holds Common-namespace items, and null
        /// entries are dropped because IsNullable is false.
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
