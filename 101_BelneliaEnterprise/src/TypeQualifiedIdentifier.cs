using System;
using System.Globalization;
using System.Runtime.Serialization;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// This object is a key for a type qualified 32-bit positive integer
    /// identifier generation system. It allows the creator to define a
    /// typeof() based partition for identifier generation without the
    /// identifier consumer having worry about collisions.
    /// </summary>
    [Serializable()]
    public class TypeQualifiedIdentifier : ITypeQualifiedIdentifier
    {
        static ILog diagnosticLog = LogManager.GetLogger(typeof(TypeQualifiedIdentifier));

        private readonly Type itemType;
        private readonly int id;

        /// <summary>
        /// String description only FYI.
        /// </summary>
        /// <param name="description">A description.</param>
        /// <param name="itemType">Type reference to be used for partitioning.</param>
        /// <param name="id">Integer identifier in parition.</param>
        public TypeQualifiedIdentifier(string description, Type itemType, int id)
        {
            // description is neither checked nor stored.
            if(itemType == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                    new ArgumentNullException("itemType"));
            }
            // Only zero is refused; negative ids are accepted.
            if((id == 0))
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                    new InvalidIDException(id));
            }
            this.itemType = itemType;
            this.id = id;
        }
        
        public TypeQualifiedIdentifier(Type itemType, int id) :
            this(null, itemType ,id)
        {
        }

        /// <summary>
        /// Identifies the item type as a whole, as component lookups by item type do (ID -1).
        /// </summary>
        public TypeQualifiedIdentifier(Type itemType) :
            this(null, itemType, -1)
        {
        }

        /// <summary>
        /// Values read back here are not checked against the constructor's rules.
        /// </summary>
        protected TypeQualifiedIdentifier(SerializationInfo info, StreamingContext context)
        {
            itemType = (Type)info.GetValue("itemType", typeof(System.Type));
            id = info.GetInt32("id");
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("itemType", itemType);
            info.AddValue("id", id);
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
        /// The integer identifier in the partition.
        /// </summary>
        public int ID
        {
            get
            {
                return this.id;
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
            else if (other == this)
            {
                isEqual = true;
            }
            else
            {
                // GetType() is compared rather than a fixed type, so two instances of the same
                // subclass can be equal, but a base instance and a subclass instance never are.
                if (other.GetType() == GetType())
                {
                    TypeQualifiedIdentifier otherId =
                        (TypeQualifiedIdentifier)other;

                    isEqual = otherId.ItemType == itemType &&
                        otherId.ID == this.ID;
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
            // Example: with an itemType hash of 100 and id 42, (629 + 100)*37 + 42 = 27015.
            // Overflow wraps.
            int result = 17;

            result = result * 37 + this.itemType.GetHashCode();
            result = result * 37 + this.ID;

            return result;
        }

        public override string ToString()
        {
            // Example: id 42 for type My.Ns.Order gives "42:My.Ns.Order". The invariant culture
            // keeps the number free of culture-specific formatting.
            return ID.ToString(CultureInfo.InvariantCulture) + ":" + itemType.FullName;
        }
    }
}
