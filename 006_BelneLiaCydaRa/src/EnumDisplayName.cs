using System;
using System.ComponentModel;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Provides a custom display name attribute for enumerations. Apply this attribute to the fields of the enumerations. 
    /// The attribute sets the contained value as a DisplayName, which generally will be used as the UI Strings. 
    /// Used by UI Code to populate Combo Boxes, etc.
    /// </summary>
    /// <example>
    /// This sample shows how to apply EnumDisplayName attribute, setting the string as "No Filter" for "None". 
    /// </example>
    /// <code>
    /// public enum CxsMessageFilterBy
    /// {
    ///     [EnumDisplayName("No Filter")]
    ///     None,
    /// </code>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class EnumDisplayName : DisplayNameAttribute
    {
        /// <summary>
        /// Creates a new EnumDisplayNameAttribute object.
        /// </summary>
        public EnumDisplayName(String displayName) : base(displayName)
        {
        }
    }
}
