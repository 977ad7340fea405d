using System;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// CopyPropertyAttribute transfers attributes specified witin ASWXLAddin's CopyFlags attributes.
    /// 
    /// By default all of an objects attribtues will receive the default properties, these attributes
    /// have an object binding referenced to copy the attributes of an internal object.
    /// 
    /// For example, the attribute "ShowCaption" received a default value of true, although we can
    /// bind the attribute to an internal property, "ShowCaptionInternal"; therefore, the initial
    /// state will set the attribute to the internal property value.  If the user updates the attribute
    /// value, the property value is still stored within the internal property bind.
    /// 
    /// Default will be the default value of the BindProperty
    /// Bind will be the default value of the destination property.
    /// </summary>
    internal class CopyPropertyAttribute : System.Attribute
    {
        /// <summary>
        /// CopyFlags are enumerations that specify how you choose to receive the
        /// default value and the property value.
        /// </summary>
        public CopyFlags Flags;
        /// <summary>
        /// Specifying a Default property will set the destination attribute if
        /// a NULL object is specified as the BindProperty.  The destination
        /// property will use the Default property as its value.
        /// </summary>
        public Object Default;
        /// <summary>
        /// Specifying a Name alias will look for an alternate name within the
        /// the BindProperty.  The destination property will receive the value
        /// of BindProperty.{name}
        /// </summary>
        public string Name = String.Empty;

        /// <summary>
        /// CopyPropertyAttribute constructor.  Do not copy anything (There are no restrictions on use).
        /// </summary>
        public CopyPropertyAttribute()
            : this(CopyFlags.Never, null)
        {
        }

        /// <summary>
        /// CopyPropertyAttribute constructor.
        /// </summary>
        /// <param name="Flags">
        /// Specify the CopyFlags enumeration to control which value will be copied to the 
        /// attribit.
        /// </param>
        public CopyPropertyAttribute(CopyFlags Flags)
            : this(Flags, null)
        {
        }

        /// <summary>
        /// CopyPropertyAttribute constructor
        /// </summary>
        /// <param name="Flags">
        /// Specify the CopyFlags enumeration to control which value will be copied to the 
        /// attribit.
        /// </param>
        /// <param name="Default">
        /// Specify a fallback value if the BindProperty is NULL.  
        /// </param>
        public CopyPropertyAttribute(CopyFlags Flags, Object Default)
        {
            // The parameterless and one-argument constructors end up here with a null Default, and
            // the parameterless one also passes CopyFlags.Never.
            this.Flags = Flags;
            // Default stays null unless it is given here or set as a named argument; Name stays
            // empty unless set as a named argument.
            this.Default = Default;
        }
    }
}
