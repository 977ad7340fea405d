// Stand-in for Microsoft.Practices.Unity injection members, resolver overrides and ResolutionFailedException.
using System;
using U = global::Unity;

namespace Microsoft.Practices.Unity
{
    public abstract class InjectionMember
    {
        internal abstract U.Injection.InjectionMember ToUnity();
    }

    public class InjectionConstructor : InjectionMember
    {
        private readonly object[] _parameterValues;

        public InjectionConstructor(params object[] parameterValues)
        {
            _parameterValues = parameterValues;
        }

        internal override U.Injection.InjectionMember ToUnity() => new U.Injection.InjectionConstructor(_parameterValues);
    }

    public abstract class ResolverOverride
    {
        internal abstract U.Resolution.ResolverOverride ToUnity();
    }

    public class ResolutionFailedException : Exception
    {
        public ResolutionFailedException(Type typeRequested, string nameRequested, Exception innerException)
            : base("Resolution of the dependency failed, type = \"" + typeRequested + "\", name = \"" + (nameRequested ?? "(none)") + "\". " + innerException.Message, innerException)
        {
            TypeRequested = typeRequested?.FullName;
            NameRequested = nameRequested;
        }

        public string TypeRequested { get; }

        public string NameRequested { get; }
    }
}
