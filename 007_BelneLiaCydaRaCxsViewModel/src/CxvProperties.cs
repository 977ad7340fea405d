using System;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Declares view model properties by name, as the solids forms' view models declare theirs.
    /// </summary>
    public static class CxvProperties
    {
        /// <summary>
        /// Declares a property by its name and value type. The declaration is not entered in the
        /// registry and yields no value until the owner registers the real declaration.
        /// </summary>
        public static CxvPropertyDeclaration Register(string name, Type propertyType)
        {
            return CxvPropertyDeclaration.Create(name, propertyType, null);
        }
    }
}
