using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using DevExpress.XtraVerticalGrid.Editors;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Property descriptor that looks up localized display names, descriptions
    /// and categories in the application's resources.
    /// </summary>
    internal class PropertyDescriptorInternational : PropertyDescriptor
    {
        /// <summary>
        /// The wrapped descriptor; every value operation and every fallback name, description and
        /// category comes from it.
        /// </summary>
        private PropertyDescriptor _pd;
        /// <summary>
        /// Assembly-qualified or namespace-qualified type name, resolved with Type.GetType on every
        /// lookup; if it does not resolve, the loops never run and the plain property values are
        /// returned.
        /// </summary>
        private string _className;

        /// <summary>
        /// Passing pd to the base copies its name and attributes, so Name and any member not
        /// overridden here still match the wrapped property.
        /// </summary>
        public PropertyDescriptorInternational(PropertyDescriptor pd, string className)
            : base(pd)
        {
            _pd = pd;
            _className = className;
        }

        // override DisplayName attribute
        public override string DisplayName
        {
            get
            {
                // try localized display name
                string locName = string.Empty;

                // iterate through class heirarchy
                Type curType = Type.GetType(_className);
                // Walks from the named class up through its base types and stops at the first
                // non-empty string, so a subclass key overrides one defined on an ancestor.
                while (string.IsNullOrEmpty(locName) && curType != null)
                {
                    // Only the short class name is used in the key, so two classes with the same
                    // short name in different namespaces share resource entries.
                    string key = GetKeyString(curType.FullName, _pd.Name, PropAttrib.DisplayName);
                    locName = GetResString(key);
                    if (string.IsNullOrEmpty(locName))
                    {
                        // try the base type
                        curType = curType.BaseType;
                    }
                }

                // if display names aren't defined, use property name for display name
                // this is done when there is a name but no display name
                if (string.IsNullOrEmpty(locName))
                {
                    // iterate through class heirarchy
                    curType = Type.GetType(_className);
                    // Second pass over the hierarchy looking for a ___Name key; it runs only when
                    // no ___DisplayName key exists on any type in the chain.
                    while (string.IsNullOrEmpty(locName) && curType != null)
                    {
                        string key = GetKeyString(curType.FullName, _pd.Name, PropAttrib.Name);
                        locName = GetResString(key);
                        if (string.IsNullOrEmpty(locName))
                        {
                            // try the base type
                            curType = curType.BaseType;
                        }
                    }
                }

                // return the value
                if (!string.IsNullOrEmpty(locName))
                {
                    return locName;
                }
                else
                {
                    // no localized description found, return default description
                    return _pd.Name;
                }
            }
        }

        // override Description attribute
        public override string Description
        {
            get
            {
                // try localized description
                string locDesc = string.Empty;

                // iterate through class heirarchy
                Type curType = Type.GetType(_className);
                // Same hierarchy walk as DisplayName, with ___Description keys.
                while (string.IsNullOrEmpty(locDesc) && curType != null)
                {
                    string key = GetKeyString(curType.FullName, _pd.Name, PropAttrib.Description);
                    locDesc = GetResString(key);
                    if (string.IsNullOrEmpty(locDesc))
                    {
                        // try the base type
                        curType = curType.BaseType;
                    }
                }

                // return the value
                if (!string.IsNullOrEmpty(locDesc))
                {
                    return locDesc;
                }
                else
                {
                    // no localized description found, return default description
                    return _pd.Description;
                }
            }
        }

        // override Category attribute
        public override string Category
        {
            get
            {
                // try localized category
                string locCategory = string.Empty;

                // iterate through class heirarchy
                Type curType = Type.GetType(_className);
                // Same hierarchy walk as DisplayName, with ___Category keys.
                while (string.IsNullOrEmpty(locCategory) && curType != null)
                {
                    string key = GetKeyString(curType.FullName, _pd.Name, PropAttrib.Category);
                    locCategory = GetResString(key);
                    if (string.IsNullOrEmpty(locCategory))
                    {
                        // try the base type
                        curType = curType.BaseType;
                    }
                }

                // return the value
                if (!string.IsNullOrEmpty(locCategory))
                {
                    return locCategory;
                }
                else
                {
                    // no localized category found, return default category
                    return _pd.Category;
                }
            }
        }

        // need to do this for resetting the property
        // some things use name instead of display name, ex: ASWXLCommandLine
        public override string Name
        {
            get
            {
                // Left unlocalized so code that matches properties by Name keeps working after the
                // display name changes.
                return base.Name;
            }
        }

        #region // pass-through implementation

        public override bool ShouldSerializeValue(object component)
        {
            return _pd.ShouldSerializeValue(component);
        }

        public override bool CanResetValue(object component)
        {
            return _pd.CanResetValue(component);
        }

        public override Type ComponentType
        {
            get
            {
                return _pd.ComponentType;
            }
        }

        // needed for OpenFile editor
        public override object GetValue(object component)
        {
            // Any exception from the getter is swallowed and null is returned, so the grid shows
            // an empty value instead of failing.
            object ret = null;
            try
            {
                ret = _pd.GetValue(component);
            }
            catch { }
            return ret;
        }

        public override bool IsReadOnly
        {
            get
            {
                return _pd.IsReadOnly;
            }
        }

        public override Type PropertyType
        {
            get
            {
                return _pd.PropertyType;
            }
        }

        public override void ResetValue(object component)
        {
            _pd.ResetValue(component);
        }

        public override void SetValue(object component, object value)
        {
            _pd.SetValue(component, value);
        }
        #endregion

        private string GetKeyString(string fullClassName, string propName, PropAttrib attrib)
        {
            string shortClassName = GetShortClassName(fullClassName);

            return ConstructPropertyResKey(shortClassName, propName, attrib);
        }

        private string GetShortClassName(string fullClassName)
        {
            // A name with no dots gives one element, so the whole name is returned; Split never
            // returns an empty array, so the length check never fires.
            string[] names = fullClassName.Split(".".ToCharArray());
            if (names.Length < 1)
            {
                return string.Empty;
            }
            return names[names.Length - 1];
        }

        private string GetResString(string key)
        {
            string value = string.Empty;
            // With no application or no resource manager every lookup yields an empty string,
            // which makes each getter fall back to the wrapped descriptor.
            if (Global.Application != null && Global.Application.RM != null)
            {
                value = Global.Application.RM.GetString(key);
            }
            return value;
        }
        /// <summary>
        /// Builds "Class_Prop___Attrib", for example ("Stream", "Pressure", Category) gives
        /// "Stream_Pressure___Category". Public so other code can build the same keys when adding
        /// resources.
        /// </summary>
        public static string ConstructPropertyResKey(string className, string propName, PropAttrib attrib)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(className);
            sb.Append("_");
            sb.Append(propName);
            sb.Append("___");
            string strAttrib = System.Enum.GetName(typeof(PropAttrib), attrib);
            sb.Append(strAttrib);

            return sb.ToString();
        }

    }//eof: class
}//eof: namespace
