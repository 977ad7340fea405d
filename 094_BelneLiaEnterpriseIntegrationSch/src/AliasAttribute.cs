/*
 * Lets a property carry one or more aliases, also on overrides, using the Type value inherited
 * from TypeAttribute.
 */
using System;

using BelneLia.Enterprise.Integration.Attributes;

namespace BelneLia.Enterprise.Integration.Schemas
{
    [AttributeUsage( AttributeTargets.Property, AllowMultiple = true, Inherited = true )]
    public class AliasAttribute : TypeAttribute
    {
        #region [public] (constructors)

        public AliasAttribute()
            : base()
        {
        }

        #endregion
    }
}
