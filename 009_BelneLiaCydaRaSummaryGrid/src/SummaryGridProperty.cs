/*
 * Models one entry of a summary grid: a data path, a description, a column data type, and display,
 * read-only, currency and custom naming settings. Most setters write only when the value really
 * changes, and then go through PropChange. PropChange raises PropertyChanged and also tells the
 * owning SummaryGridTab, which marks itself dirty and passes the change on. For paths that start
 * with "#", the description is looked up as a localized string. The ICustomTypeDescriptor part
 * wraps each property descriptor so that a property grid shows localized display names, with the
 * English name as the fallback.
 */
using BelneLia.CydaRa;
using System;
using System.Text;
using System.ComponentModel;

namespace BelneLia.CydaRa.SummaryGrid
{
    public class SummaryGridProperty : INotifyPropertyChanged, ICustomTypeDescriptor 
    {
        #region private_members
        private bool? _usesUnits = null;
        private bool _display = false;
        private bool? _readOnly = null;
        private string _attributeToShow = "value"; 
        private string _cxsPropertyPath = string.Empty; 
        private string _variableDescription = string.Empty; 
        private string _customName = string.Empty;
        private string _customCaption = string.Empty;
        #endregion

        /// <summary>
        /// Maps the CLR type name to a ColumnDataType, and every enum type counts as Integer. For
        /// example, typeof(string).Name is "String", giving ColumnDataType.String. typeof(float)
        /// has the name "Single", which falls to Unspecified. Because the switch compares Name and
        /// not the full name, any type called "Double" in any namespace maps to Real.
        /// </summary>
        public SummaryGridProperty(SummaryGridTab sgTab, string cxsPath, string variableDescription, Type dataType, bool display = true)
        {
            // The owner is assigned before the setters run, so changes made in the constructor
            // already reach the tab's ChildPropertyChanged. A non-empty path, or display left at
            // true, therefore marks the tab dirty during construction.
            _owner = sgTab;
            this.CxsPropertyPath = cxsPath;
            this.VariableDescription = variableDescription;
            this.Display = display;
            switch (dataType.IsEnum ? "enum" : dataType.Name)
            {
                case "String":
                    this.DataType = ColumnDataType.String;
                    break;
                case "Double":
                    this.DataType = ColumnDataType.Real;
                    break;
                case "Int32":
                    this.DataType = ColumnDataType.Integer;
                    break;
                case "enum":
                    this.DataType = ColumnDataType.Integer;
                    break;
                case "Boolean":
                    this.DataType = ColumnDataType.Boolean;
                    break;
                default:
                    this.DataType = ColumnDataType.Unspecified;
                    break;
            }
        }

        /// <summary>
        /// The column type comes as a string, compared case-sensitively. For example, "Real" gives
        /// Real but "real" gives Unspecified, and "Enum" is stored as Integer. Only this
        /// constructor sets IsCurrency.
        /// </summary>
        public SummaryGridProperty(SummaryGridTab sgTab, string cxsPath, string variableDescription, string columnDataType, bool display = true, bool isCurrency = false)
        {
            _owner = sgTab;
            this.CxsPropertyPath = cxsPath;
            this.VariableDescription = variableDescription;
            this.Display = display;
            this.IsCurrency = isCurrency;
            switch (columnDataType)
            {
                case "String":
                    this.DataType = ColumnDataType.String;
                    break;
                case "Real":
                    this.DataType = ColumnDataType.Real;
                    break;
                case "Integer":
                    this.DataType = ColumnDataType.Integer;
                    break;
                case "Enum":
                    this.DataType = ColumnDataType.Integer;
                    break;
                case "Boolean":
                    this.DataType = ColumnDataType.Boolean;
                    break;
                default:
                    this.DataType = ColumnDataType.Unspecified;
                    break;
            }
        }

        /// <summary>
        /// Leaves every default in place: empty path and description, Display false, DataType
        /// Unspecified and ReadOnly null.
        /// </summary>
        public SummaryGridProperty(SummaryGridTab sgTab)
        {
            _owner = sgTab;
        }

        [DisplayName("Display")]
        public bool Display 
        {
            get { return _display; }
            set
            {
                if (_display != value)
                {
                    _display = value;
                    PropChange("Display");
                }
            }
        }

        /// <summary>
        /// Unlike most setters here, this one raises no notification, so the owning tab is not
        /// marked dirty when it changes.
        /// </summary>
        [Browsable(false)]
        public bool? UsesUnits 
        {
            get { return _usesUnits; }
            set { _usesUnits = value; }
        }

        /// <summary>
        /// Defaults to "value" and is one of the fields that IsBasicMatchTo compares.
        /// </summary>
        [Browsable(false)]
        public string AttributeToShow 
        {
            get { return _attributeToShow; }
            set
            {
                if (value != _attributeToShow)
                {
                    _attributeToShow = value;
                    PropChange("AttributeToShow");
                }
            }
        }

        [DisplayName("Variable Description")]
        public string VariableDescription 
        {
            // The getter can return something other than what was stored. IsBasicMatchTo and
            // ToString see the localized text.
            get 
            {
                // Get the localized value for custom properties.
                if (!string.IsNullOrWhiteSpace(CxsPropertyPath) &&
                    CxsPropertyPath.StartsWith("#"))
                {
                    // The key is built from the path without its leading "#" and with spaces
                    // removed. For example, "#Name" looks up
                    // "SummaryGridProperty_CustomProp_Name". A null or whitespace result falls
                    // back to the stored description.
                    string localizedVariableDescription = Global.GetString("SummaryGridProperty_CustomProp_" + CxsPropertyPath.Substring(1).Replace(" ", ""));
                    if (!string.IsNullOrWhiteSpace(localizedVariableDescription))
                    {
                        return localizedVariableDescription;
                    }
                }
                return _variableDescription;
            }
            set
            {
                // Compares against the stored field, not the localized getter, so setting the text
                // the getter already returns can still count as a change.
                if (value != _variableDescription)
                {
                    _variableDescription = value;
                    PropChange("VariableDescription");
                }
            }
        }

        [DisplayName("Path")]
        public string CxsPropertyPath 
        {
            get { return _cxsPropertyPath; }
            // The setter is private, so outside code changes the path only through SetPath or a
            // constructor.
            private set
            {
                if (value != _cxsPropertyPath)
                {
                    _cxsPropertyPath = value;
                    PropChange("CxsPropertyPath");
                }
            }
        }

        [Browsable(false)]
        public string CustomName 
        {
            get { return _customName; }
            set
            {
                if (value != _customName)
                {
                    _customName = value;
                    PropChange("CustomName");
                }
            }
        }

        [Browsable(false)]
        public string CustomCaption 
        {
            get { return _customCaption; }
            set
            {
                if (value != _customCaption)
                {
                    _customCaption = value;
                    PropChange("CustomCaption");
                }
            }
        }

        /// <summary>
        /// Tri-state value. Null and false count as different, so setting false on a fresh instance
        /// raises ReadOnly.
        /// </summary>
        [Browsable(false)]
        public bool? ReadOnly 
        {
            get { return _readOnly; }
            set
            {
                bool? theValue = value;
                bool? current = _readOnly;
                if (theValue != current)
                {
                    _readOnly = value;
                    PropChange("ReadOnly");
                }
            }
        }

        private ColumnDataType _dataType = ColumnDataType.Unspecified;
        [Browsable(false)]
        public ColumnDataType DataType 
        {
            get { return _dataType; }
            set
            {
                if (value != _dataType)
                {
                    _dataType = value;
                    PropChange("DataType");
                }
            }
        }

        private bool _isCurrency = false;
        [Browsable(false)]
        public bool IsCurrency
        {
            get
            {
                return _isCurrency;
            }
            set
            {
                if (value != _isCurrency)
                {
                    _isCurrency = value;
                    PropChange("IsCurrency");
                }
            }
        }

        /// <summary>
        /// Receives ChildPropertyChanged from PropChange. Reassigning it raises no notification,
        /// and later changes go to the new tab.
        /// </summary>
        private SummaryGridTab _owner;
        [Browsable(false)]
        public SummaryGridTab Owner 
        {
            get { return _owner; }
            set { _owner = value; }
        }

        /// <summary>
        /// Auto-property with no notification, and IsBasicMatchTo does not compare it.
        /// </summary>
        [Browsable(false)]
        public string UnderlyingPath { get; set; }

        // Check if this SGProp matches with the other SGProp completely.
        public bool IsBasicMatchTo(SummaryGridProperty propToCheck)
        {
            // Ordinal, case-sensitive checks of AttributeToShow, path, DataType, Display, ReadOnly
            // and the effective VariableDescription. CustomName, CustomCaption, UsesUnits,
            // IsCurrency, Owner and UnderlyingPath are not compared.
            if (string.CompareOrdinal(AttributeToShow, propToCheck.AttributeToShow) != 0)
            {
                return false;
            }

            if (string.CompareOrdinal(CxsPropertyPath, propToCheck.CxsPropertyPath) != 0)
            {
                return false;
            }

            if (DataType != propToCheck.DataType)
            {
                return false;
            }

            if (Display != propToCheck.Display)
            {
                return false;
            }

            bool? myValue = ReadOnly;
            bool? suppliedValue = propToCheck.ReadOnly;
            if (myValue != suppliedValue)
            {
                return false;
            }

            if (string.CompareOrdinal(VariableDescription, propToCheck.VariableDescription) != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Goes through the private setter, so an actual change still raises CxsPropertyPath and
        /// notifies the owner.
        /// </summary>
        public void SetPath(string newPath)
        {
            CxsPropertyPath = newPath;
        }

        public override string ToString()
        {
            // Returns the getter's value, which is localized for "#" paths.
            return VariableDescription;
        }

        #region Property_Change_Notification
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The owner is notified even when no handler is attached to PropertyChanged. This is the
        /// one route by which edits mark the tab dirty.
        /// </summary>
        private void PropChange(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
            if (_owner != null)
            {
                _owner.ChildPropertyChanged(this); // Pass a reference to self.
            }
        }
        #endregion

        #region Custom Type Descriptor Implementation

        public TypeConverter GetConverter()
        {
            // Passing true as noCustomTypeDesc makes TypeDescriptor use the default reflection
            // description. It does not call back into this class's ICustomTypeDescriptor methods,
            // which would recurse. The other forwarding members below rely on the same flag.
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Descriptors act on this instance directly, so the object itself is the owner of
            // every property.
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The attribute filter is applied here, for example the BrowsableAttribute a property
            // grid passes, so properties marked Browsable(false) drop out before wrapping.
            PropertyDescriptorCollection originalPDC = TypeDescriptor.GetProperties(this, attributes, true);
            PropertyDescriptorCollection props = new PropertyDescriptorCollection(new PropertyDescriptor[] { });
            foreach (PropertyDescriptor pd in originalPDC)
            {
                // Removing spaces turns the display name into a resource key. For example,
                // "Variable Description" becomes "SummaryGridProperty_VariableDescription". A null
                // or whitespace lookup keeps the English name.
                string parentName = pd.DisplayName; // It contains English name.

                // Override the Display name with the localized values.
                string localizedName = Global.GetString("SummaryGridProperty_" + parentName.Replace(" ", ""));
                DisplayNamePropertyDescriptor descriptor = new DisplayNamePropertyDescriptor(pd, string.IsNullOrWhiteSpace(localizedName) ? parentName : localizedName);
                props.Add(descriptor);
            }
            return props;
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            // A type-based lookup with no attribute filter. It does not pass through this
            // instance's custom descriptor, and its result also includes the Browsable(false)
            // properties.
            PropertyDescriptorCollection originalPDC = TypeDescriptor.GetProperties(this.GetType());
            PropertyDescriptorCollection props = new PropertyDescriptorCollection(new PropertyDescriptor[] { });
            foreach (PropertyDescriptor pd in originalPDC)
            {
                string parentName = pd.DisplayName; // It contains English name.

                // Override the Display name with the localized values.
                string localizedName = Global.GetString("SummaryGridProperty_" + parentName.Replace(" ", ""));
                DisplayNamePropertyDescriptor descriptor = new DisplayNamePropertyDescriptor(pd, string.IsNullOrWhiteSpace(localizedName) ? parentName : localizedName);
                props.Add(descriptor);
            }
            return props;
        }

        public Object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion
    }
}
