// Stand-in for the Microsoft.Practices.Unity injection attributes; read by the served container through AttributeBridge.
using System;

namespace Microsoft.Practices.Unity
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class DependencyAttribute : global::Unity.DependencyResolutionAttribute
    {
        public DependencyAttribute() : base(null)
        {
        }

        public DependencyAttribute(string name) : base(name)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Constructor)]
    public sealed class InjectionConstructorAttribute : Attribute
    {
    }
}
