using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Abstract definition of an identity.
    /// </summary>
    [Serializable]
    public abstract class IdentifierBase
    {
        public IdentifierBase()
        {
        }

        protected IdentifierBase(SerializationInfo info, StreamingContext context)
        {
        }

        /// <summary>
        /// Writes nothing itself; overrides call it first and then add their own values.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The derived objects will handle the serialization. This base class has nothing to contribute.
        }

        /// <summary>
        /// Null by default; derived identifiers may supply a description.
        /// </summary>
        public virtual string QueryDescription
        {
            get { return null; }
        }
    }
}
