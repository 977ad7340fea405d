namespace Belnelia.BELRELIO.Class
{
    using Belnelia.BELRELIO.DataDefinition;
    using Belnelia.Enterprise;
    using System;
	
	internal class SelectedClassAttribute
    {
        /// <summary>
        /// The class definition to which this ClassAttributeDefinition belongs
        /// </summary>
        public readonly IClassDefinition ClassDef = null;
        /// <summary>
        /// The unique identifier used in the name (uniqueID.ClassAttributeDef.Name).
        /// </summary>
        public readonly int UniqueID;
        /// <summary>
        /// The ClassAttribute to reference in the class
        /// </summary>
        public readonly IClassAttributeDefinition ClassAttributeDef = null; 
        /// <summary>
        /// The Full Name of the Attribute (ClassAttributeDef.Name)
        /// </summary>
        public readonly string FullName;
        /// <summary>
        /// Path to the class attribute = ClassDef.Name.ClassAttributeDef.Name
        /// </summary>
        public readonly string Path;

        /// <summary>
        /// classDef must not be null, since its Name is read to build Path.
        /// </summary>
        public SelectedClassAttribute(IClassDefinition classDef, IClassAttributeDefinition classAttributeDef, string fullName, int uniqueID)
        {
            ClassDef = classDef;
            UniqueID = uniqueID;
            ClassAttributeDef = classAttributeDef;
            FullName = fullName;
            // Path uses fullName rather than the attribute definition's name, e.g. class "Color"
            // with fullName "Shade" gives "Color.Shade".
            Path = string.Format("{0}.{1}", classDef.Name, fullName);
        }

        public bool IsDynamicClassAttribute
        {
            get
            {
                // True when the value type implements or derives from IDynamicDefinition;
                // ClassAttributeDef must not be null.
                return typeof(IDynamicDefinition).IsAssignableFrom(ClassAttributeDef.ValueType);
            }
        }
    }
}
