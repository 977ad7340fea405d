/*
 * Attaches a display name and a description to enum fields, both looked up from localized
 * resources each time they are read. The lookup key is the field name plus "_DisplayName" or
 * "_Description". When the lookup returns null or empty, the constructor values are used instead:
 * displayName for the name and the base DescriptionAttribute text for the description.
 */
using System;
using System.ComponentModel; 
using System.Text;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Enum custom attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumDescriptionAttribute : DescriptionAttribute 
    {
        private string displayName;
        private string _fieldName = string.Empty;

        public EnumDescriptionAttribute(string fieldName, string displayName) {
            _fieldName = fieldName;
            this.displayName = displayName;
        }
        public EnumDescriptionAttribute(string fieldName, string displayName, 
            string description) : base(description) {
            _fieldName = fieldName;
            this.displayName = displayName;
        }

        public string DisplayName {
            get {
                return DisplayNameValue;
            }
        }

        /// <summary>
        /// For a field name "Red" the key is "Red_Description". Because the lookup runs on every
        /// read, a resource added later takes effect without rebuilding the attribute.
        /// </summary>
        public override string Description {
            get {
                StringBuilder sb = new StringBuilder();
                sb.Append(_fieldName);
                sb.Append("_Description");
                string localizedDescription = Global.GetString(sb.ToString(), Global.TgtResStr.varCaption, "EnumDescriptionAttribute");
                if (string.IsNullOrEmpty(localizedDescription)) {
                    return base.Description;
                }
                return localizedDescription;
            }
        }

        public string DisplayNameValue {
            get {
                StringBuilder sb = new StringBuilder();
                sb.Append(_fieldName);
                sb.Append("_DisplayName");
                string localizedDisplayName = Global.GetString(sb.ToString(), Global.TgtResStr.varCaption, "EnumDescriptionAttribute");
                if (string.IsNullOrEmpty(localizedDisplayName)) {
                    return displayName;
                }
                return localizedDisplayName;
            }
            // Only replaces the fallback; a non-empty localized string still takes precedence.
            set {
                displayName = value;
            }
        }
    }
}
