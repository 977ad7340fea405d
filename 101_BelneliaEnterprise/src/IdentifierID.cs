/*
 * An immutable numeric identifier made of component, collection and instance IDs, none of which
 * may be zero when it is built through the public constructor. It serializes under "component",
 * "collection" and "instance", compares by all three values, and prints as "{component,
 * collection, instance}".
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Native implementation provides an object that stores a Component ID, Collection ID and Instance ID.
    /// </summary>
    [Serializable]
    public class IdentifierID : IIdentifierID, ISerializable
    {
        /// <summary>
        /// The IDs are readonly, so the hash code never changes after construction.
        /// </summary>
        private readonly int componentID;
        private readonly int collectionID;
        private readonly int instanceID;
        private static readonly ILog DiagnosticLog = LogManager.GetLogger(typeof(IdentifierID));

        /// <summary>
        /// IdentifierID constructor.
        /// </summary>
        public IdentifierID(int componentID, int collectionID, int instanceID)
        {
            // Each zero ID is logged at Info level and thrown as an InvalidIDException naming the
            // argument. Negative values are accepted.
            if (componentID == 0)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Constructor", new InvalidIDException("componentID", componentID));
            }
            if (collectionID == 0)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Constructor", new InvalidIDException("collectionID", collectionID));
            }
            if (instanceID == 0)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Constructor", new InvalidIDException("instanceID", instanceID));
            }
            this.componentID = componentID;
            this.collectionID = collectionID;
            this.instanceID = instanceID;
        }

        /// <summary>
        /// The deserialization path skips the zero checks, so the values come back exactly as they
        /// were stored.
        /// </summary>
        protected IdentifierID(SerializationInfo info, StreamingContext context)
        {
            // These keys must match the ones written in GetObjectData.
            this.componentID = info.GetInt32("component");
            this.collectionID = info.GetInt32("collection");
            this.instanceID = info.GetInt32("instance");
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("component", this.componentID);
            info.AddValue("collection", this.collectionID);
            info.AddValue("instance", this.instanceID);
        }

        #region IIdentifierID Members

        public int ComponentID
        {
            get
            {
                return this.componentID;
            }
        }

        public int InstanceID
        {
            get
            {
                return this.instanceID;
            }
        }

        public int CollectionID
        {
            get
            {
                return this.collectionID;
            }
        }

        #endregion

        /// <summary>
        /// To check whether to Objects are equal
        /// Two identifiers are equal if they have the same component, collection and instance ID.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other == null)
            {
                return false;
            }
            if (Object.ReferenceEquals(this, other))
            {
                return true;
            }
            // An exact type match is required, so a subclass instance with the same IDs is not
            // equal, and neither is any IIdentifierID from another class.
            // IdentifierConverter.Compare is what matches identifiers across classes.
            if (other.GetType() == typeof(IdentifierID))
            {
                IdentifierID id = (IdentifierID)other;
                if (this.CollectionID == id.CollectionID
                    && this.ComponentID == id.ComponentID
                    && this.InstanceID == id.InstanceID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Example for (1, 2, 3): 17*37+1=630, then 630*37+2=23312, then 23312*37+3=862547.
            // With large IDs the sum wraps around in the default unchecked context instead of
            // throwing.
            int hash = 17;
            hash = hash * 37 + this.ComponentID.GetHashCode();
            hash = hash * 37 + this.CollectionID.GetHashCode();
            hash = hash * 37 + this.InstanceID.GetHashCode();
            return hash;
        }

        public override string ToString()
        {
            // Produces "{1, 2, 3}" for component 1, collection 2 and instance 3.
            StringBuilder builder = new StringBuilder("{");
            builder.Append(this.ComponentID);
            builder.Append(", ");
            builder.Append(this.CollectionID);
            builder.Append(", ");
            builder.Append(this.InstanceID);
            builder.Append("}");
            return builder.ToString();
        }
    }
}
