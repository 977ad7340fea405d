/*
 * Describes node attributes as .NET properties, so variables can be shown in property grids and
 * tree-list columns. VariablePropertyDescriptor maps a property name to an attribute name and
 * reads or writes that attribute through the variable's GetAttributeValue and SetAttributeValue.
 * Its display metadata is set through the Set methods and then completed by InitializeDefaults.
 * VariableRegexPropertyDescriptor builds a value from a regular expression match on the variable's
 * path, and VariableRegexPropertyHolder applies one pattern to a path and writes each descriptor's
 * result into a string dictionary.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Data;
using DevExpress.XtraTreeList;

namespace BelneLia.ASWXL.ZALDETIA
{
    /// <summary>
    /// Keeps the attribute name separate from the property name, so a node attribute can be exposed
    /// under another name.
    /// </summary>
    class VariablePropertyDescriptor : PropertyDescriptor, IPropertyColumn
    {
        private string _Category;
        private string _Description;
        private string _DisplayName;
        private string _Attr;
        private bool _isBrowsable = true;
        // special properties for displaying in the grid
        private int _Priority = int.MinValue;
        /// <summary>
        /// Columns start hidden but can be moved, resized, sorted, focused, filtered and grouped;
        /// SetOptions replaces the whole set.
        /// </summary>
        private PropertyColumnOptions _Options =
            PropertyColumnOptions.CanMoved | PropertyColumnOptions.CanResize | PropertyColumnOptions.CanSort |
            PropertyColumnOptions.CanFocus | PropertyColumnOptions.ShowInCustomizationForm |
            PropertyColumnOptions.CanMovedToCustomizationForm |
            PropertyColumnOptions.CanFilter | PropertyColumnOptions.CanGroup |
            PropertyColumnOptions.DefaultHidden;

        /// <summary>
        /// A null attribute name is rejected; the property name goes to the base descriptor.
        /// </summary>
        public VariablePropertyDescriptor(string Attribute, string Name)
            : base(Name, null)
        {
            if (Attribute == null)
                throw new ArgumentException("Invalid argument", "Attribute");
            _Attr = Attribute;
        }
        /// <summary>
        /// Must run before Category, Description or DisplayName are read, because those getters
        /// read Length on the stored strings. Call SetIsReadOnly first: a read-only descriptor
        /// named units gets "Gets the units attribute.", while a writable one gets "Gets or sets
        /// the units attribute.". The display name only capitalizes the first letter, so units
        /// shows as Units.
        /// </summary>
        public void InitializeDefaults()
        {
            if (_Category == null || _Category.Length == 0) _Category = "Attributes";
            if (_Description == null || _Description.Length == 0)
            {
                _Description = string.Format("Gets {0}the {1} attribute.", _isReadOnly?"":"or sets ", Name);
                _defaultAttribDescUsed = true;
            }
            if (_DisplayName == null || _DisplayName.Length == 0)
            {
                if (Char.IsLower(this.Name, 0))
                    _DisplayName = Char.ToUpper(this.Name[0]).ToString() + this.Name.Substring(1);
                else
                    _DisplayName = this.Name;
            }
        }


        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override object GetValue(object component)
        {
            // Only ZALDETIAVariableBase components are read; any other object, including null,
            // gives null.
            ZALDETIAVariableBase ent = component as ZALDETIAVariableBase;
            if (ent != null)
            {
                return ent.GetAttributeValue(_Attr);
            }

            return null;
        }

        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
            ZALDETIAVariableBase ent = component as ZALDETIAVariableBase;
            if (ent != null)
            {
                // ValueChanged is raised only when the variable reports that the write changed
                // something.
                if (ent.SetAttributeValue(_Attr, value))
                {
                    OnValueChanged(component, EventArgs.Empty);
                }
            }
        }

        public override bool ShouldSerializeValue(object component)
        {
            // Returns false, so designers never treat these values as needing serialization.
            return false;
        }

        public override Type ComponentType
        {
            get { return typeof(ZALDETIAVariableBase); }
        }

        public override TypeConverter Converter
        {
            get { return base.Converter; }
        }

        public override bool IsLocalizable
        {
            get { return base.IsLocalizable; }
        }

        private bool _isReadOnly;
        private bool _defaultAttribDescUsed = false;

        public bool DefaultAttribDescUsed 
        {
            get { return _defaultAttribDescUsed; }
        }
        public override bool IsReadOnly
        {
            get { return _isReadOnly; }
        }

        public override Type PropertyType
        {
            // Every attribute is exposed as type object.
            get { return typeof(object); }
        }

        public override string Category
        {
            // An empty category set through SetCategory after InitializeDefaults falls back to the
            // base value.
            get { return (_Category.Length > 0 ? _Category : base.Category); }
        }

        public override string Description
        {
            get { return (_Description.Length > 0 ? _Description : base.Description); }
        }

        public override string DisplayName
        {
            get { return (_DisplayName.Length > 0 ? _DisplayName : base.DisplayName); }
        }

        public override bool IsBrowsable
        {
            get
            {
                return _isBrowsable;
            }
        }

        public string Attribute
        {
            get { return _Attr; }
        }

        #region Serialization-Specific
        public void SetIsReadOnly(bool value)
        {
            _isReadOnly = value;
        }
        public void SetIsReadOnly(string value)
        {
            // Convert.ToBoolean accepts "True" or "False" in any letter case. Other text throws
            // and is swallowed, leaving the flag unchanged, and null or empty input is ignored.
            try
            {
                if ((value != null) && (value.Length > 0))
                {
                    SetIsReadOnly(Convert.ToBoolean(value));
                }
            }
            catch { }
        }
        public void SetCategory(string value)
        {
            _Category = value;
        }
        public void SetDescription(string value)
        {
            _Description = value;
        }
        public void SetDisplayName(string value)
        {
            _DisplayName = value;
        }
        public void SetIsBrowsable(bool value)
        {
            _isBrowsable = value;
        }
        public void SetIsBrowsable(string value)
        {
            // Uses the same parsing rules as SetIsReadOnly(string).
            try
            {
                if ((value != null) && (value.Length > 0))
                {
                    SetIsBrowsable(Convert.ToBoolean(value));
                }
            }
            catch { }
        }
        public void SetOptions(string value)
        {
            // Enum.Parse ignores case and combines comma-separated names, so "CanSort, CanFilter"
            // gives both options. An unknown name leaves the previous options in place.
            try
            {
                if ((value != null) && (value.Length > 0))
                {
                    _Options = (PropertyColumnOptions)Enum.Parse(typeof(PropertyColumnOptions), value, true);
                }
            }
            catch { }
        }

        #endregion

        #region IPropertyColumn Members

        public Type EditorType
        {
            get { return null;  }
        }

        public int Priority
        {
            get { return _Priority;  }
        }

        

        public string Editor
        {
            get { return null; }
        }

        public string FieldName
        {
            // Columns bind by attribute name, while Caption shows the display name.
            get { return _Attr; }
        }

        public string Caption
        {
            get { return DisplayName; }
        }

        public PropertyColumnOptions Options
        {
            get { return _Options; }
        }
        #endregion
    }

    /// <summary>
    /// Pairs one path pattern with the regex descriptors whose values that pattern produces.
    /// </summary>
    class VariableRegexPropertyHolder
    {
        private Regex _Pattern;
        private VariableRegexPropertyDescriptor[] _PropDescs;

        public VariableRegexPropertyHolder(Regex pattern, VariableRegexPropertyDescriptor[] vpdc)
        {
            _Pattern = pattern;
            _PropDescs = vpdc;
        }

        public bool GetRegexProperties(IVariable var, ref StringDictionary sd)
        {
            // Returns true only when the variable's path matches. On a match, each descriptor
            // writes its entry, or an empty string when CustomMatch gives null; on no match, the
            // dictionary is left as it was.
            if (var != null)
            {
                string path = var.Path;
                Match m = _Pattern.Match(path);
                if (m.Success)
                {
                    foreach (VariableRegexPropertyDescriptor vpd in _PropDescs)
                    {
                        string val = vpd.CustomMatch(m);
                        // added empty sets EVEN if no valid result was found
                        // these values might need to be changed later on
                        sd[vpd.Name] = (val != null) ? val : string.Empty;
                    }

                    return true;
                }
                return false;
            }

            return false;
        }
    }

    class VariableRegexPropertyDescriptor : VariablePropertyDescriptor, IPropertyColumn
    {
        private string _TypeName;
        private Type _type;
        private Regex _Pattern;
        private string _Match;
            
        public VariableRegexPropertyDescriptor(string Name, Regex Pattern, string Match, string Type)
            : base(Name, Name)
        {
            _TypeName = Type;
            _Pattern = Pattern;
            _Match = Match;
            // The optional type name is resolved once. If it cannot be resolved, _type stays null
            // and the index specification in _Match is used instead.
            if ((_TypeName != null) && (_TypeName.Length > 0))
            {
                try
                {
                    _type = System.Type.GetType(_TypeName);
                }
                catch { }
            }
        }

        public string CustomMatch(Match match)
        {
            try
            {
                // With a resolved type, the value is the ToString of an instance built by a
                // constructor taking (Match, string). If that constructor is missing, the result
                // is empty and the index specification is not tried.
                if (_type != null)
                {
                    ConstructorInfo cci = _type.GetConstructor(new Type[] { typeof(Match), typeof(string) });
                    if (cci != null)
                    {
                        object res = cci.Invoke(new object[] { match, _Match });
                        if (res != null)
                        {
                            return res.ToString();
                        }
                    }
                }
                else if ((_Match != null) && (_Match.Length > 0) && (match.Groups.Count > 0))
                {
                    // Tokens are separated by ',' or '+'. Each is either a group number, which
                    // adds all its captures, or group/capture, which adds one capture, with a
                    // negative capture counting from the end; pieces are joined with periods. With
                    // ^(?:(\w+)\.?)+$ on A.B.C, group 1 captures A, B and C, so "1" gives A.B.C,
                    // "1/-1" gives C and "1/0+1/-1" gives A.C.
                    string[] indexes = _Match.Split(new char[] { ',', '+' });
                    StringBuilder sb = new StringBuilder();
                    // populate according to order
                    foreach (string val in indexes)
                    {
                        // A token that is not a number throws inside this try and only that token
                        // is skipped; the remaining tokens still apply.
                        try
                        {
                            int groupIndex = 0;
                            int captureIndex = 0;
                            // check first for capture format
                            if (val.IndexOf('/') != -1)
                            {
                                string[] cap = val.Split(new char[] { '/' });
                                groupIndex = int.Parse(cap[0]);
                                captureIndex = int.Parse(cap[1]);
                                // first parameter is captured group
                                if (groupIndex < match.Groups.Count)
                                {
                                    Group group = match.Groups[groupIndex];
                                    // With three captures, -1 becomes 2 and -4 becomes -1, which
                                    // the range check below skips.
                                    int captureIndexActual = (captureIndex < 0) ? group.Captures.Count + captureIndex : captureIndex;
                                    if ((captureIndexActual >= 0) && captureIndexActual < group.Captures.Count)
                                    {
                                        Capture capture = group.Captures[captureIndexActual];
                                        if (capture != null)
                                        {
                                            if (sb.Length > 0)
                                            {
                                                sb.Append('.');
                                            }
                                            sb.Append(capture.Value);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                groupIndex = int.Parse(val);
                                if (groupIndex < match.Groups.Count)
                                {
                                    Group group = match.Groups[groupIndex];
                                    foreach (Capture capture in group.Captures)
                                    {
                                        if (sb.Length > 0)
                                        {
                                            sb.Append('.');
                                        }
                                        sb.Append(capture.Value);
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    // When nothing matched, the result is an empty string rather than null.
                    if (sb.Length > 0)
                    {
                        return sb.ToString();
                    }
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        public string CustomMatch(object component)
        {
            try
            {
                // Matches the component's own path against this descriptor's pattern. A
                // non-variable component, no match or any exception gives an empty string.
                IVariable var = component as ZALDETIAVariableBase;
                if (var != null)
                {
                    string path = var.Path;
                    Match m = _Pattern.Match(path);
                    if (m.Success)
                    {
                        return CustomMatch(m);
                    }
                }
            }
            catch
            {
            }

            return String.Empty;
        }
    }
}
