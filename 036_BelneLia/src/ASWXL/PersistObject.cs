using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Base of the objects that save themselves through PersistAssist, by their Persistable members.
    /// </summary>
    [Serializable]
    public abstract class PersistObject : ISerializable
    {
        protected PersistObject()
        {
            PersistAssist.Initialize(this);
        }

        protected PersistObject(SerializationInfo info, StreamingContext context)
        {
            PersistAssist.Deserialize(this, info, context);
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PersistAssist.Serialize(this, info, context);
        }
    }
}
