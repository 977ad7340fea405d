using System;
using System.Runtime.Serialization;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// This object is a key for a type qualified guid identifier generation system.
    /// It allows the creator to define a typeof() based partition for identifier
    /// generation without the identifier consumer having worry about collisions.
    /// </summary>
    [Serializable()]
    public class TypeQualifiedGuid : ITypeQualifiedGuid
    {
        static ILog diagnosticLog = LogManager.GetLogger(typeof(TypeQualifiedGuid));

        private readonly Type itemType;
        private readonly Guid guid;

        /// <summary>
        /// Creates a guid identifier in a type partition.
        /// </summary>
        /// <param name="itemType">Type reference to be used for partitioning.</param>
        /// <param name="guid">guid identifier in parition.</param>
        public TypeQualifiedGuid (Type itemType, Guid guid)
        {
            if(itemType == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                    new ArgumentNullException("itemType"));
            }
            // Guid.Empty is refused, so every key built by this constructor holds a non-empty
            // guid.
            if((guid == Guid.Empty))
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                    new InvalidGuidException(guid));
            }
            this.itemType = itemType;
            this.guid = guid;
        }

        /// <summary>
        /// Values read back here are not checked against the constructor's rules.
        /// </summary>
        protected TypeQualifiedGuid(SerializationInfo info, StreamingContext context)
        {
            itemType = (Type)info.GetValue("itemType", typeof(System.Type));
            guid = (Guid)info.GetValue("guid", typeof(System.Guid));
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("itemType", itemType);
            info.AddValue("guid", guid);
        }

        /// <summary>
        /// The type used for partitioning.
        /// </summary>
        public System.Type ItemType
        {
            get
            {
                return this.itemType;
            }
        }

        /// <summary>
        /// The guid identifier in the partition.
        /// </summary>
        public System.Guid Guid
        {
            get
            {
                return this.guid;
            }
        }

        /// <summary>
        /// Test a partitioned identifier for strong equivalence.
        /// </summary>
        /// <param name="other">Another identifier.</param>
        public override bool Equals(object other)
        {
            bool isEqual;

            if (other == null)
            {
                isEqual = false;
            }
            else if(other == this)
            {
                isEqual = true;
            }
            else
            {
                // The exact type is required, so an instance of a subclass is never equal to any
                // instance other than itself.
                if (other.GetType() == typeof(TypeQualifiedGuid))
                {
                    TypeQualifiedGuid otherGuid = (TypeQualifiedGuid)other;

                    isEqual = otherGuid.ItemType == this.itemType &&
                        otherGuid.Guid == this.Guid;
                }
                else
                {
                    isEqual = false;
                }
            }

            return isEqual;
        }

        public override int GetHashCode()
        {
            // Example: with an itemType hash of 100 and a guid hash of 5, (17*37 + 100)*37 + 5 =
            // 26978. The arithmetic is unchecked, so large hashes wrap instead of throwing.
            int result = 17;

            result = result * 37 + this.itemType.GetHashCode();
            result = result * 37 + this.Guid.GetHashCode();

            return result;
        }

        public override string ToString()
        {
            // The guid's default text, a colon, then itemType.FullName.
            return guid.ToString() + ":" + itemType.FullName;
        }
    }
}
