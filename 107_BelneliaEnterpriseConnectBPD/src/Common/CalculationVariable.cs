/*
 * Models a calculation variable for XmlSerializer as a root element holding an ID, a Description
 * and a numeric Value paired with its unit. The two nested classes exist only to give those
 * elements their shapes: attribute plus text for the description, and two child elements for the
 * value. Properties are written as child elements in declaration order: ID, then Description, then
 * Value. Any null string or object member is left out of the output.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class CalculationVariable {
        
        private string _iD;
        
        private CalculationVariableDescription _description;
        
        private CalculationVariableValue _value;

        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }

        public CalculationVariableDescription Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        public CalculationVariableValue Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }

    /// <summary>
    /// Maps to an element such as &lt;Description ShortDescription="Rate"&gt;Feed rate into
    /// unit&lt;/Description&gt;; a null ShortDescription drops the attribute, and a null Value
    /// leaves the element empty.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public class CalculationVariableDescription {
        
        private string _shortDescription;
        
        private string _value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                this._shortDescription = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public class CalculationVariableValue {
        
        /// <summary>
        /// As a value type the number is always written, so an unassigned Value appears as 0 and
        /// can't be told apart from a real zero.
        /// </summary>
        private double _value;
        
        private string _unitOfMeasure;

        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }

        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
}
