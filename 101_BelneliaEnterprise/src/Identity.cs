/*
 * Stores an item's identity as an integer ID, a Guid and a name, and its constructors differ in
 * how much they demand. The int form needs a nonzero ID and sets an empty Guid and an empty name.
 * The three-argument form needs at least one of a non-empty Guid, a non-empty name or a nonzero
 * ID. The builder form copies whatever the builder holds. The values are serialized under "id",
 * "guid" and "name".
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Native implementation of an object to store an identity.
    /// </summary>
    [Serializable]
    public class Identity : IIdentity, ISerializable
    {
        private readonly int itemID;
        private readonly Guid itemGuid;
        private readonly string itemName;
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(Identity));

        /// <summary>
        /// Constructor contructs an Identity given an item ID.
        /// </summary>
        public Identity(int ID)
        {
            if (ID == 0)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new InvalidIDException(ID));
            }
            this.itemID = ID;
            this.itemGuid = Guid.Empty;
            this.itemName = "";
        }

        /// <summary>
        /// Deserialization restores the stored values without running any of the constructor
        /// checks.
        /// </summary>
        protected Identity(SerializationInfo info, StreamingContext context)
        {
            this.itemID = info.GetInt32("id");
            this.itemGuid = (Guid)info.GetValue("guid", typeof(Guid));
            this.itemName = info.GetString("name");
        }

        /// <summary>
        /// Only a null builder is rejected. The ID, Guid and name are taken unchecked, so all three
        /// may be empty.
        /// </summary>
        public Identity(IIdentityBuilder builder)
        {
            if (builder == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("builder"));
            }
            this.itemID = builder.ID;
            this.itemGuid = builder.Guid;
            this.itemName = builder.Name;
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("id", this.itemID);
            info.AddValue("guid", this.itemGuid);
            info.AddValue("name", this.itemName);
        }

        /// <summary>
        /// Constructor to create an Identity given an item ID, a Guid and a name
        /// </summary>
        /// <param name="ID">Item ID</param>
        /// <param name="guid">Item Guid</param>
        /// <param name="name">Item name</param>
        public Identity(int ID, Guid guid, string name)
        {
            // We should either have a Guid or a name or an ID
            if (guid == Guid.Empty)
            {
                // Throws only when all three values are empty. For example, (0, Guid.Empty, "")
                // throws, while (0, Guid.Empty, "Pump") is accepted.
                if (name == null || name.Length == 0)
                {
                    if (ID == 0)
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new InvalidIDException(ID));
                    }
                }
            }
            this.itemID = ID;
            this.itemGuid = guid;
            // A null name stays null here, unlike the int constructor, which stores "".
            this.itemName = name;
        }
        #region IIdentity Members

        public int ID
        {
            get
            {
                return this.itemID;
            }
        }

        public Guid Guid
        {
            get
            {
                return this.itemGuid;
            }
        }

        public string Name
        {
            get
            {
                return this.itemName;
            }

        }

        #endregion
    }
}
