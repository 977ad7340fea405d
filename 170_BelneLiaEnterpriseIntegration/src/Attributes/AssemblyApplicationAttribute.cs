/*
 * Two assembly-level attributes store constructor arguments in privately settable properties: a
 * suite, name and version string triple, and a from/to pair of shorts. AssemblyAttributes reads
 * one such attribute back from an assembly.
 */
using System;
using System.Linq;
using System.Reflection;

namespace BelneLia.Enterprise.Integration.Attributes
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class AssemblyApplicationAttribute : Attribute
    {
        public string Suite { get; private set; }
        public string Name { get; private set; }
        public string Version { get; private set; }

        public AssemblyApplicationAttribute(string suite, string name, string version)
        {
            this.Suite = suite;
            this.Name = name;
            this.Version = version;
        }
    }


    [AttributeUsage(AttributeTargets.Assembly)]
    public class AssemblyCopyrightDateAttribute : Attribute
    {
        public short From { get; private set; }
        public short To { get; private set; }

        public AssemblyCopyrightDateAttribute(short from, short to)
        {
            this.From = from;
            this.To = to;
        }

    }

    public class AssemblyAttributes
    {
        /// <summary>
        /// Returns the first attribute whose runtime type is exactly T, so subclasses of T are not
        /// matched; it returns null when none is present.
        /// </summary>
        public static T GetCustomAttributes<T>(Assembly assembly) where T : System.Attribute
        {
            return assembly
                .GetCustomAttributes(false)
                .Where(_attribute => _attribute.GetType() == typeof(T))
                .Select(_attribute => _attribute as T)
                .FirstOrDefault();
        }

    }
}
