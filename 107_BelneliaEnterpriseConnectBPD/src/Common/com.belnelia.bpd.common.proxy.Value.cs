/*
 * Carries one typed value as text, with a declared data type, an optional free-text type, a unit
 * of measure and a key, as an XML-serializable record in the common namespace. Nothing converts
 * ValueString to the declared type.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace ="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class Value {
        
        /// <summary>
        /// The value is kept as a string whatever DataType says. Callers parse it themselves, for
        /// example "12.5" with a numeric DataType.
        /// </summary>
        private string _valueString;
        
        /// <summary>
        /// An enum with no Specified companion, so it is always written, as its zero value when
        /// unset.
        /// </summary>
        private DataTypeType _dataType;
        
        /// <summary>
        /// A separate free-text field; nothing links it to DataType or enforces when it should be
        /// filled in.
        /// </summary>
        private string _otherDataType;
        
        private string _unitOfMeasure;
        
        private string _key;
        
        public string ValueString {
            get {
                return this._valueString;
            }
            set {
                this._valueString = value;
            }
        }
        
        public DataTypeType DataType {
            get {
                return this._dataType;
            }
            set {
                this._dataType = value;
            }
        }
        
        public string OtherDataType {
            get {
                return this._otherDataType;
            }
            set {
                this._otherDataType = value;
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
        
        public string Key {
            get {
                return this._key;
            }
            set {
                this._key = value;
            }
        }
    }
}
