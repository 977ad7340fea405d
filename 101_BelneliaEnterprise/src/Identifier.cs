/*
 * Holds a component, a collection and an instance identity as one read-only key, serialized under
 * "component", "collection" and "instance". Equality and hashing both combine all three
 * identities.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Native implementation provides an object that stores a component, collection and instance identifier.
    /// </summary>
    [Serializable]
    public class Identifier : IdentifierBase, IIdentifierIdentity
    {
        private readonly IIdentity componentIdentity;
        private readonly IIdentity collectionIdentity;
        private readonly IIdentity instanceIdentity;

        /// <summary>
        /// Identifier constructor.
        /// </summary>
        public Identifier(IIdentity componentIdentity, IIdentity collectionIdentity, IIdentity instanceIdentity)
        {
            // The identities are stored as given, with no null check, and are exposed only through
            // getters afterwards.
            this.componentIdentity = componentIdentity;
            this.collectionIdentity = collectionIdentity;
            this.instanceIdentity = instanceIdentity;
        }

        /// <summary>
        /// Restores the three identities from the keys GetObjectData writes, so renaming a key on
        /// only one side breaks deserialization.
        /// </summary>
        protected Identifier(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.componentIdentity = (IIdentity)info.GetValue("component", typeof(IIdentity));
            this.collectionIdentity = (IIdentity)info.GetValue("collection", typeof(IIdentity));
            this.instanceIdentity = (IIdentity)info.GetValue("instance", typeof(IIdentity));
        }

        /// <summary>
        /// The base call comes first. IdentifierBase currently adds nothing, but this order keeps
        /// any base data in the stream ahead of the three identities.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("component", this.componentIdentity);
            info.AddValue("collection", this.collectionIdentity);
            info.AddValue("instance", this.instanceIdentity);
        }

        #region IIdentifierIdentity Members

        public IIdentity Component
        {
            get
            {
                return this.componentIdentity;
            }
        }

        public IIdentity Instance
        {
            get
            {
                return this.instanceIdentity;
            }
        }

        public IIdentity Collection
        {
            get
            {
                return this.collectionIdentity;
            }
        }

        #endregion

        /// <summary>
        /// To check whether to Objects are equal
        /// Two identifiers are equal if they have the same component, collection and instance.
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
            // The exact type test means an instance of a subclass never equals an Identifier, even
            // when all its identities match. Each identity is compared through its own Equals, so
            // all three must be non-null or the call throws.
            if (other.GetType() == typeof(Identifier))
            {
                Identifier id = (Identifier)other;
                if (Collection.Equals(id.Collection) && Component.Equals(id.Component) && Instance.Equals(id.Instance))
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
            // Uses a multiply-by-37 accumulation, seeded with 17, over the same three identities
            // that Equals compares. A null identity throws here as well.
            int hash = 17;
            hash = hash * 37 + Component.GetHashCode();
            hash = hash * 37 + Collection.GetHashCode();
            hash = hash * 37 + Instance.GetHashCode();
            return hash;
        }
    }
}
