/*
 * Represents a single numbered property of an equipment requirement, with a description and a flat
 * list of Quantity elements in the Common namespace.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Sdr_Equipment_Requirement_Property

    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public class SdrEquipmentRequirementProperty 
    {
        #region Variables

        /// <summary>
        /// idField is an int with no Specified flag, so ID is always written, as 0 when unset, and
        /// a document without it reads back as 0.
        /// </summary>
        private int idField;

        private string descriptionField;

        private Quantity[] quantityField;
        #endregion
        #region Properties


        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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

        /// <summary>
        /// Each entry becomes its own Quantity element in the Common namespace with no wrapper, and
        /// a null array writes no Quantity elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Quantity[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        #endregion
    }
    #endregion
}
