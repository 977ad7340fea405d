using System;
using System.Runtime.Serialization;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// This object is a key for a type qualified name identifier.
    /// It allows the creator to define a typeof() based partition for string based
    /// identifiers, together with the comparison operator to apply to the name.
    /// </summary>
    [Serializable()]
    public class TypeQualifiedName : ITypeQualifiedName
    {
        static ILog diagnosticLog = LogManager.GetLogger(typeof(TypeQualifiedName));

        private readonly Type itemType;
        private readonly String name;
        private readonly QueryOperators compOperator;

        /// <summary>
        /// Equivalent to a storable name.
        /// </summary>
        /// <param name="itemType">Type reference to be used for partitioning.</param>
        /// <param name="name">name identifier in parition.</param>
        public TypeQualifiedName(Type itemType, String name) :
            this(itemType, name, QueryOperators.EQ)
        {
        }

        /// <summary>
        /// Null and empty names are refused; whitespace-only names pass. queryOperator is stored as
        /// given. The two-argument constructor passes QueryOperators.EQ.
        /// </summary>
        public TypeQualifiedName(Type itemType, String name, QueryOperators queryOperator)
        {
            if (itemType == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                        new ArgumentNullException("itemType"));
            }
            if (name == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                        new ArgumentNullException("name"));
            }
            if (name.Length == 0)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                    new InvalidNameException(name));
            }
            this.itemType = itemType;
            this.name = name;
            this.compOperator = queryOperator;
        }

        protected TypeQualifiedName(SerializationInfo info, StreamingContext context)
        {
            itemType = (Type)info.GetValue("itemType", typeof(System.Type));
            name = info.GetString("name");
            compOperator = (QueryOperators)info.GetValue("comp", typeof(QueryOperators));
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("itemType", itemType);
            info.AddValue("name", name);
            // These key names are the ones the serialization constructor reads back. Renaming
            // either side breaks the reading of data written earlier.
            info.AddValue("comp", compOperator);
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
        /// The name identifier in the partition.
        /// </summary>
        public System.String Name
        {
            get
            {
                return this.name;
            }
        }

        public QueryOperators ComparisonOperator
        {
            get
            {
                return this.compOperator;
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
                if (other.GetType() == typeof(TypeQualifiedName))
                {
                    TypeQualifiedName otherName = (TypeQualifiedName)other;

                    // Names are compared with ordinal, case-sensitive string equality, and the
                    // operator must match as well. The same name with Equal and with another
                    // operator gives two different keys.
                    isEqual = otherName.ItemType == this.itemType &&
                        otherName.Name == this.name &&
                        otherName.ComparisonOperator == this.compOperator;
                }
                else
                {
                    isEqual = false;
                }
            }

            return isEqual;
        }

        public override int GetHashCode ()
        {
            // The operator is left out of the hash, so keys that differ only by operator share a
            // hash code, which is still consistent with Equals. Example: a type hash of 100 and a
            // name hash of 7 give (629 + 100)*37 + 7 = 26980.
            int result = 17;

            result = result * 37 + this.itemType.GetHashCode();
            result = result * 37 + this.Name.GetHashCode();

            return result;
        }

        public override string ToString()
        {
            // The operator is not shown, so two unequal keys can print the same text.
            return Name + ":" + itemType.FullName;
        }
    }
}
