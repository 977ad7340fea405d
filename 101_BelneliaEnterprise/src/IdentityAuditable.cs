using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Native implementation of an object to store an identity with a user ID and time identifying who created the identity and when.
    /// </summary>
    [Serializable]
    public class IdentityAuditable : Identity, IIdentityAuditable
    {
        private readonly int userIDCreated;
        private readonly DateTime timeCreated;

        /// <summary>
        /// Constructor for IdentityAuditable
        /// </summary>
        /// <param name="builder">An IdentityAuditable builder that can be used by the IdentityAuditable class to populate the object</param>
        public IdentityAuditable(IdentityAuditableBuilder builder)
            : base(builder)
        {
            // The base constructor rejects a null builder before these lines run, so builder is
            // never null here.
            this.userIDCreated = builder.UserIDCreated;
            this.timeCreated = builder.TimeCreated;
        }

        protected IdentityAuditable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor reads its keys first. These are the two extra keys
            // GetObjectData writes after the base call.
            this.userIDCreated = info.GetInt32("userIDCreated");
            this.timeCreated = (DateTime)info.GetValue("timeCreated", typeof(DateTime));
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("userIDCreated", this.userIDCreated);
            info.AddValue("timeCreated", this.timeCreated);
        }

        /// <summary>
        /// Method to search for an item of a particular type that has the provided item ID
        /// </summary>
        /// <param name="itemType">Required type of item to be found</param>
        /// <param name="itemID">Item ID to be looked for</param>
        /// <returns>Object of the specified type and matching the specified ID</returns>
        protected virtual object Find(Type itemType, int itemID)
        {
            // default implementation does nothing.
            return null;
        }

        #region IIdentityAuditable Members

        /// <summary>
        /// ID of the user who created this identity
        /// </summary>
        public int UserIDCreated
        {
            get
            {
                return this.userIDCreated;
            }
        }

        public IUserDefinition UserCreated
        {
            get
            {
                // UserCreated is null unless a subclass overrides Find. The lookup runs on every
                // read, and nothing is cached.
                return (IUserDefinition)this.Find(typeof(IUserDefinition), this.userIDCreated);
            }
        }

        /// <summary>
        /// Time at which this identity was created
        /// </summary>
        public DateTime TimeCreated
        {
            get
            {
                return this.timeCreated;
            }
        }

        #endregion
    }
}
