/*
 * Holds the target inventory amounts for a material, with the same six members and XML attributes
 * as OpeningInventory and ClosingInventory, each of which XmlSerializer writes as a child element.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Target_inventory
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    public class TargetInventory
    {
        /// <summary>
        /// Volume and mass may both be set, and nothing here makes one exclude the other or checks
        /// their units.
        /// </summary>
        private VolumeQuantity _volumeQuantity;

        private MassQuantity _massQuantity;

        /// <summary>
        /// The named lists stay in the PrdPln namespace because they have no XmlElement attribute,
        /// while the single quantities beside them go to Common.
        /// </summary>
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

        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MassQuantity MassQuantity
        {
            get { return _massQuantity; }
            set { _massQuantity = value; }
        }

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

        /// <summary>
        /// The composition is written in the Common namespace, and a null value leaves the element
        /// out.
        /// </summary>
        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MaterialComposition MaterialComposition
        {
            get { return _materialComposition; }
            set { _materialComposition = value; }
        }

        /// <summary>
        /// Each property item is written in Common inside a MaterialProperties wrapper in PrdPln,
        /// and null items are skipped because IsNullable is false.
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
