using System;
using System.Runtime.Serialization;

namespace BelneLia.InfoPlus21.Access.Contracts {
    
    
    /// <summary>
    /// A Field definition.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="FieldDefinition", Namespace="http://schemas.datacontract.org/2004/07/BelneLia.InfoPlus21.Access.Contracts")]
    public class FieldDefinition : Field {
        
        private System.TypeCode DataTypeField;

        private FieldReferenceType FieldReferenceTypeField;

        private Selectors FormattedStringsField;

        private short HistoryPointerField;

        private short LengthField;

        private short QualityFieldField;

        private bool ReadOnlyUnusableField;

        private bool ReadOnlyUsableField;

        private short RepeatAreaField;

        private int SelectorRecordIdField;

        private short TimestampFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TypeCode DataType {
            get {
                return this.DataTypeField;
            }
            set {
                this.DataTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FieldReferenceType FieldReferenceType {
            get {
                return this.FieldReferenceTypeField;
            }
            set {
                this.FieldReferenceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Selectors FormattedStrings {
            get {
                return this.FormattedStringsField;
            }
            set {
                this.FormattedStringsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short HistoryPointer {
            get {
                return this.HistoryPointerField;
            }
            set {
                this.HistoryPointerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Length {
            get {
                return this.LengthField;
            }
            set {
                this.LengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short QualityField {
            get {
                return this.QualityFieldField;
            }
            set {
                this.QualityFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReadOnlyUnusable {
            get {
                return this.ReadOnlyUnusableField;
            }
            set {
                this.ReadOnlyUnusableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReadOnlyUsable {
            get {
                return this.ReadOnlyUsableField;
            }
            set {
                this.ReadOnlyUsableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short RepeatArea {
            get {
                return this.RepeatAreaField;
            }
            set {
                this.RepeatAreaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SelectorRecordId {
            get {
                return this.SelectorRecordIdField;
            }
            set {
                this.SelectorRecordIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short TimestampField {
            get {
                return this.TimestampFieldField;
            }
            set {
                this.TimestampFieldField = value;
            }
        }
    }
}
