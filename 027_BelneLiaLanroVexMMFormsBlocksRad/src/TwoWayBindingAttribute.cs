using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Marks a view-model property whose control binds two-way to the declaration registered
    /// under <see cref="Name"/>; edits go to that declaration's data path.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class TwoWayBindingAttribute : Attribute
    {
        public TwoWayBindingAttribute(string name)
        {
            Name = name;
        }

        /// <summary>The name the property's declaration is registered with.</summary>
        public string Name { get; private set; }
    }
}
