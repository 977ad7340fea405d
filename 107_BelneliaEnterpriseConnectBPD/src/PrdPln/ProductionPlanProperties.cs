/*
 * Holds the plan-wide defaults: whether quantities are on a mass or volume basis, and the
 * unit-of-measure strings for durations, volume and mass quantities, rates, composition, margin
 * values and material cost prices. XmlSerializer writes every member in the PrdPln namespace. The
 * unit strings are stored exactly as given, with no validation or conversion.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region ProductionPlanProperties
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    public class ProductionPlanProperties
    {
        /// <summary>
        /// The basis enum is made optional in the XML through _massOrVolumeBasisSpecified, the same
        /// pattern that InventoryItem uses.
        /// </summary>
        private MassOrVolumeBasisType _massOrVolumeBasis;

        private bool _massOrVolumeBasisSpecified;

        private string _defaultDurationUOM;

        private string _defaultVolumeQuantityUOM;

        private string _defaultMassQuantityUOM;

        private string _defaultVolumeRateUOM;

        private string _defaultMassRateUOM;

        private string _defaultCompositionUOM;

        private string _defaultMarginValueUOM;

        private string _defaultMaterialCostPriceUOM;

        public MassOrVolumeBasisType MassOrVolumeBasis
        {
            get { return _massOrVolumeBasis; }
            set { _massOrVolumeBasis = value; }
        }

        /// <summary>
        /// This must be set to true along with MassOrVolumeBasis for the basis to be written. When
        /// a document is read without that element, the flag stays false and MassOrVolumeBasis
        /// keeps the enum's default value.
        /// </summary>
        [XmlIgnore]
        public bool MassOrVolumeBasisSpecified
        {
            get { return _massOrVolumeBasisSpecified; }
            set { _massOrVolumeBasisSpecified = value; }
        }

        /// <summary>
        /// Each default UOM string is omitted from the output when null and may be null after
        /// reading. Nothing in this class substitutes a fallback unit or checks that the strings
        /// differ.
        /// </summary>
        public string DefaultDurationUOM
        {
            get { return _defaultDurationUOM; }
            set { _defaultDurationUOM = value; }
        }
        
        public string DefaultVolumeQuantityUOM
        {
            get { return _defaultVolumeQuantityUOM; }
            set { _defaultVolumeQuantityUOM = value; }
        }
        
        public string DefaultMassQuantityUOM
        {
            get { return _defaultMassQuantityUOM; }
            set { _defaultMassQuantityUOM = value; }
        }
        
        public string DefaultVolumeRateUOM
        {
            get { return _defaultVolumeRateUOM; }
            set { _defaultVolumeRateUOM = value; }
        }
        
        public string DefaultMassRateUOM
        {
            get { return _defaultMassRateUOM; }
            set { _defaultMassRateUOM = value; }
        }
        
        public string DefaultCompositionUOM
        {
            get { return _defaultCompositionUOM; }
            set { _defaultCompositionUOM = value; }
        }
        
        public string DefaultMarginValueUOM
        {
            get { return _defaultMarginValueUOM; }
            set { _defaultMarginValueUOM = value; }
        }
        
        /// <summary>
        /// DefaultMaterialCostPriceUOM is a free-form string, like the other defaults, and it is
        /// not tied to any price value held in this class.
        /// </summary>
        public string DefaultMaterialCostPriceUOM
        {
            get { return _defaultMaterialCostPriceUOM; }
            set { _defaultMaterialCostPriceUOM = value; }
        }
    }
    #endregion
}
