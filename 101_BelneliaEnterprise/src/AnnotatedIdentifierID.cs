using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// An <see cref="IdentifierID"/> that also carries the names of its component, collection and
    /// item and the item's description, for messages. Equality is that of the IDs.
    /// </summary>
    [Serializable]
    public class AnnotatedIdentifierID : IdentifierID, IAnnotatedIdentifierID
    {
        private readonly string componentName;
        private readonly string collectionName;
        private readonly string name;
        private readonly string description;

        public AnnotatedIdentifierID(int componentID, int collectionID, int instanceID,
            string componentName, string collectionName, string name, string description)
            : base(componentID, collectionID, instanceID)
        {
            this.componentName = componentName;
            this.collectionName = collectionName;
            this.name = name;
            this.description = description;
        }

        protected AnnotatedIdentifierID(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.componentName = info.GetString("componentName");
            this.collectionName = info.GetString("collectionName");
            this.name = info.GetString("name");
            this.description = info.GetString("description");
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("componentName", this.componentName);
            info.AddValue("collectionName", this.collectionName);
            info.AddValue("name", this.name);
            info.AddValue("description", this.description);
        }

        public string ComponentName
        {
            get { return this.componentName; }
        }

        public string CollectionName
        {
            get { return this.collectionName; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public string Description
        {
            get { return this.description; }
        }
    }
}
