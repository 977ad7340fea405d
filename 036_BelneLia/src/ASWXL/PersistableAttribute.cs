using System;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Marks what PersistAssist saves. On a class, Flags chooses the members: DeclaredOnly saves only
    /// the members marked Persistable, otherwise the members that the Public/NonPublic/Instance/Static/
    /// Fields/Properties bits select. On a member, Initializable restores Default when the value is
    /// missing, InitializeNew creates a new instance, and Context names the saves that leave it out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Field | AttributeTargets.Property, Inherited = false)]
    public sealed class PersistableAttribute : Attribute
    {
        public PersistType Flags { get; set; } = PersistType.None;
        public object Default { get; set; }
        public PersistContextStates Context { get; set; } = PersistContextStates.ExcludeNone;
        public int Version { get; set; }
    }
}
