/*
 * Abstract attribute base that gives derived attributes a settable, overridable Type string.
 */
using System;

namespace BelneLia.Enterprise.Integration.Attributes
{
    public abstract class TypeAttribute : System.Attribute
    {
        public virtual string Type { get; set; }


        protected TypeAttribute()
        {
        }
    }
}
