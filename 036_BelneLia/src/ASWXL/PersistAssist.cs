using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Saves and restores the Persistable members of an object into a SerializationInfo, and copies them
    /// to and from a surrogate (a Hashtable of member values) for preferences and templates.
    /// </summary>
    public static class PersistAssist
    {
        private const string _VersionKey = "__PersistVersion";

        private struct Member
        {
            public MemberInfo Info;
            public PersistableAttribute Attribute;
            public string Key;
        }

        /// <summary>The persisted members of each class from type up to object, keyed "Class.member" when a name repeats.</summary>
        private static List<Member> GetMembers(Type type, PersistType? flagsOverride)
        {
            List<Member> members = new List<Member>();
            HashSet<string> names = new HashSet<string>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                PersistableAttribute classAttr = (PersistableAttribute)Attribute.GetCustomAttribute(t, typeof(PersistableAttribute), false);
                if (classAttr == null && flagsOverride == null)
                    continue;
                PersistType flags = flagsOverride ?? classAttr.Flags;
                bool declaredOnly = flagsOverride == null && ((flags & PersistType.DeclaredOnly) != 0 || (flags & ~PersistType.InitializeNew) == PersistType.None);
                BindingFlags binding = BindingFlags.DeclaredOnly | BindingFlags.Instance;
                if (declaredOnly || (flags & PersistType.Public) != 0) binding |= BindingFlags.Public;
                if (declaredOnly || (flags & PersistType.NonPublic) != 0) binding |= BindingFlags.NonPublic;
                if ((flags & PersistType.Static) != 0) binding |= BindingFlags.Static;
                bool fields = declaredOnly || (flags & PersistType.Fields) != 0 || (flags & PersistType.Properties) == 0;
                bool properties = declaredOnly || (flags & PersistType.Properties) != 0;

                List<MemberInfo> candidates = new List<MemberInfo>();
                if (fields) candidates.AddRange(t.GetFields(binding));
                if (properties)
                    foreach (PropertyInfo p in t.GetProperties(binding))
                        if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0) candidates.Add(p);

                foreach (MemberInfo m in candidates)
                {
                    PersistableAttribute attr = (PersistableAttribute)Attribute.GetCustomAttribute(m, typeof(PersistableAttribute), false);
                    if (declaredOnly && attr == null) continue;
                    if (m is FieldInfo f && (f.IsLiteral || f.IsNotSerialized || f.Name.EndsWith("k__BackingField"))) continue;
                    string key = names.Add(m.Name) ? m.Name : t.Name + "." + m.Name;
                    members.Add(new Member { Info = m, Attribute = attr ?? new PersistableAttribute(), Key = key });
                }
            }
            return members;
        }

        private static Type MemberType(MemberInfo m) { return m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType; }
        private static object GetValue(MemberInfo m, object obj) { return m is FieldInfo f ? f.GetValue(obj) : ((PropertyInfo)m).GetValue(obj, null); }
        private static void SetValue(MemberInfo m, object obj, object value)
        {
            if (m is FieldInfo f) f.SetValue(obj, value);
            else ((PropertyInfo)m).SetValue(obj, value, null);
        }

        private static PersistContextStates ContextState(StreamingContext context)
        {
            PersistContext pc = context.Context as PersistContext;
            return pc != null ? pc.Context : PersistContextStates.ExcludeNone;
        }

        private static bool Excluded(Member m, PersistContextStates state)
        {
            return (m.Attribute.Context & state) != 0;
        }

        /// <summary>The value a member starts with: a new instance for InitializeNew, else the Default given.</summary>
        private static bool TryInitialValue(Member m, out object value)
        {
            value = null;
            PersistType flags = m.Attribute.Flags;
            if ((flags & PersistType.InitializeNew) == PersistType.InitializeNew)
            {
                Type type = MemberType(m.Info);
                value = type == typeof(string) ? string.Empty : Activator.CreateInstance(type, true);
                return true;
            }
            if ((flags & PersistType.Initializable) != 0)
            {
                value = m.Attribute.Default;
                Type type = MemberType(m.Info);
                if (value != null && !type.IsInstanceOfType(value)) value = System.Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
                return true;
            }
            return false;
        }

        public static void Initialize(object obj)
        {
            foreach (Member m in GetMembers(obj.GetType(), null))
                if (TryInitialValue(m, out object value))
                    SetValue(m.Info, obj, value);
        }

        public static void Serialize(object obj, SerializationInfo info, StreamingContext context)
        {
            PersistableAttribute classAttr = (PersistableAttribute)Attribute.GetCustomAttribute(obj.GetType(), typeof(PersistableAttribute), true);
            info.AddValue(_VersionKey, classAttr != null ? classAttr.Version : 0);
            PersistContextStates state = ContextState(context);
            foreach (Member m in GetMembers(obj.GetType(), null))
                if (!Excluded(m, state))
                    info.AddValue(m.Key, GetValue(m.Info, obj), MemberType(m.Info));
        }

        public static void Deserialize(object obj, SerializationInfo info, StreamingContext context)
        {
            PersistContext persistContext = context.Context as PersistContext;
            if (persistContext != null && obj is IPostSerializationCallback)
                persistContext.AddPostSerializationCallback((IPostSerializationCallback)obj);
            Hashtable saved = new Hashtable();
            foreach (SerializationEntry e in info)
                saved[e.Name] = e.Value;
            foreach (Member m in GetMembers(obj.GetType(), null))
            {
                if (saved.ContainsKey(m.Key))
                    SetValue(m.Info, obj, Convert(saved[m.Key], MemberType(m.Info)));
                else if (TryInitialValue(m, out object value))
                    SetValue(m.Info, obj, value);
            }
        }

        public static void SerializeValue(string name, object value, SerializationInfo info, StreamingContext context)
        {
            info.AddValue(name, value);
        }

        /// <summary>The value saved under name, or null when the save has none.</summary>
        public static object DeserializeValue(string name, SerializationInfo info, StreamingContext context)
        {
            foreach (SerializationEntry e in info)
                if (e.Name == name)
                    return e.Value;
            return null;
        }

        /// <summary>The version of the class when the object was saved (0 when none was written).</summary>
        public static int GetPersistVersion(object obj, SerializationInfo info, StreamingContext context)
        {
            object version = DeserializeValue(_VersionKey, info, context);
            return version == null ? 0 : System.Convert.ToInt32(version);
        }

        public static object GetSerializationSurrogate(object obj)
        {
            return GetSurrogate(obj, null);
        }

        public static object GetSerializationSurrogate(object obj, PersistType flags)
        {
            return GetSurrogate(obj, flags);
        }

        public static void DeserializationFromSurrogate(object obj, object surrogate)
        {
            FromSurrogate(obj, surrogate, null);
        }

        public static void DeserializationFromSurrogate(object obj, object surrogate, PersistType flags)
        {
            FromSurrogate(obj, surrogate, flags);
        }

        private static object GetSurrogate(object obj, PersistType? flags)
        {
            if (obj == null) return null;
            Hashtable surrogate = new Hashtable();
            foreach (Member m in GetMembers(obj.GetType(), flags))
                surrogate[m.Key] = GetValue(m.Info, obj);
            return surrogate;
        }

        private static void FromSurrogate(object obj, object surrogate, PersistType? flags)
        {
            Hashtable values = surrogate as Hashtable;
            if (obj == null || values == null) return;
            foreach (Member m in GetMembers(obj.GetType(), flags))
                if (values.ContainsKey(m.Key))
                    SetValue(m.Info, obj, Convert(values[m.Key], MemberType(m.Info)));
        }

        private static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum) return Enum.ToObject(target, value);
            return value is IConvertible ? System.Convert.ChangeType(value, target) : value;
        }
    }
}
