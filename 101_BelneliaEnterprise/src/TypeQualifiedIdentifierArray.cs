using System;

namespace Belnelia.Enterprise
{
    using log4net;
    using System.Runtime.Serialization;
    using log4net.Core;

    /// <summary>
    /// This object is a key for a type qualified positive integer array
    /// identifier generation system. It allows the creator to define a
    /// typeof() based partition for identifier generation without the
    /// identifier consumer having worry about collisions.
    /// </summary>
    /// <remarks>
    /// <para>
    /// As a consumer of an array based identifier, you probably don't
    /// own the underlying ID, since arrays do not support a strong
    /// enough equivalence test for semantic equivalence. Using arrays
    /// of identifiers is intended for corner cases for identifiers
    /// and should be though of as a system where one identifier
    /// may refer to a collection of other objects via an external
    /// identifier system outside of identifier generation.
    /// </para>
    /// </remarks>
    [Serializable()]
    public class TypeQualifiedIdentifierArray : ITypeQualifiedIdentifierArray
    {
        /// <summary>
        /// Equals and GetHashCode are not overridden, so two keys holding the same ids are distinct
        /// unless they are the same instance.
        /// </summary>
        static ILog diagnosticLog = LogManager.GetLogger(typeof(TypeQualifiedIdentifierArray));

        private readonly Type itemType;
        private readonly int[] ids;

        /// <summary>
        /// String description only FYI.
        /// </summary>
        /// <param name="description">A description.</param>
        /// <param name="itemType">Type reference to be used for partitioning.</param>
        /// <param name="ids">Integer identifier(s) in parition.</param>
        public TypeQualifiedIdentifierArray (string description, Type itemType, int[] ids)
        {
            // description is neither checked nor stored.
            if(itemType == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                    new ArgumentNullException("itemType"));
            }
            if(ids.Length == 0)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",new
                    ArgumentOutOfRangeException("ids","At least one ID is required."));
            }
            // Every id is checked; a single zero anywhere rejects the whole array. Negative ids
            // pass.
            foreach(int id in ids)
            {
                if((id == 0))
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                        new InvalidIDException(id));
                }
            }
            this.itemType = itemType;
            // The caller's array is kept as given, and IDs returns that same array, so a later
            // change made through either reference alters this key.
            this.ids = ids;
        }
        
        public TypeQualifiedIdentifierArray (Type itemType, int[] ids) :
            this(null, itemType ,ids)
        {
        }

        /// <summary>
        /// Values read back here are not checked against the constructor's rules.
        /// </summary>
        protected TypeQualifiedIdentifierArray(SerializationInfo info, StreamingContext context)
        {
            itemType = (Type)info.GetValue("itemType", typeof(System.Type));
            ids = (int[])info.GetValue("ids",typeof(int[]));
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("itemType", itemType);
            info.AddValue("ids", ids);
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

        public int[] IDs
        {
            get
            {
                return this.ids;
            }
        }
    }
}
