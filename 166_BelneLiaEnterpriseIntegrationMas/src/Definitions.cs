/*
 * Data contracts for master-data definitions: DefinitionBase carries an id, Guid, name and
 * description, Definition adds a parent and an alias table, and DefinitionParent is a bare
 * DefinitionBase used as that parent. The collection classes wrap a List or Dictionary of
 * Definition, so results can be sent as a flat list or keyed by Guid, name, id or
 * DefinitionTypeEnum. Setters are not public, so callers only read values while the serializer can
 * still fill them.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

using System.ServiceModel;

namespace BelneLia.Enterprise.Integration.MasterData.Contracts
{
    //*********************************************************************
    // 
    // D E F I N I T I O N
    //
    //*********************************************************************
    [DataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class Definition : DefinitionBase
    {
        /// <summary>
        /// DefinitionParent has no parent of its own, so each Definition records only its direct
        /// parent and not the chain above it.
        /// </summary>
        private DefinitionParent parent;
        private AliasTable aliases;

        public Definition(Int32 id, Guid guid, String name, String description, DefinitionParent parent) : base(id,guid,name,description)
        {
            this.parent = parent;

            // A Definition built through this constructor starts with an empty, non-null alias
            // table; deserialization does not run constructors, so a received Definition holds
            // whatever alias table the message carried.
            this.aliases = new AliasTable();
        }
        [DataMember(Order=4,IsRequired=true)]
        public DefinitionParent Parent
        {
            get { return this.parent; }
            private set { this.parent = value; }
        }
        [DataMember(Order=5,IsRequired=true)]
        public AliasTable Aliases
        {
            get { return this.aliases; }
            // Internal, so code in this assembly can attach a filled AliasTable after construction
            // while outside callers cannot.
            internal set { this.aliases = value; }
        }
    }
    [DataContract(Namespace=NameSpaces.SERVICE)]
    public abstract class DefinitionBase
    {
        protected Int32  m_id;
        protected Guid   m_guid        = Guid.Empty;
        protected String m_name        = String.Empty;
        protected String m_description = String.Empty;

        public DefinitionBase(Int32 id, Guid guid, String name, String description)
        {
            this.m_id          = id;
            this.m_guid        = guid;
            this.m_name        = name;
            this.m_description = description;
        }
        /// <summary>
        /// Orders 0 to 3 here and 4 to 5 in Definition fix the element order on the wire, and
        /// IsRequired makes deserialization fail when an element is absent.
        /// </summary>
        [DataMember(Order=0,IsRequired=true)]
        public Int32 Id
        {
            get { return this.m_id; }
            private set { this.m_id = value; }
        }
        [DataMember(Order=1,IsRequired=true)]
        public Guid Guid
        {
            get { return this.m_guid; }
            private set { this.m_guid = value; }
        }
        [DataMember(Order=2,IsRequired=true)]
        public String Name
        { 
            get { return this.m_name; }
            private set { this.m_name = value; }
        }
        [DataMember(Order=3,IsRequired=true)]
        public String Description
        {
            get { return this.m_description; }
            private set { this.m_description = value; }
        }
    }
    [DataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class DefinitionParent : DefinitionBase
    {
        public DefinitionParent(Int32 id, Guid guid, String name, String description) : base(id,guid,name,description)
        {
        }
    }
    //*********************************************************************
    //
    // DEFINITIONS
    //
    //*********************************************************************
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class Definitions : List<Definition>
    {
        public Definitions()
        {
        }
        public Definitions(IEnumerable<Definition> definitions) : base(definitions)
        {
        }
    }
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class DefinitionsByGuid : Dictionary<Guid,Definition>
    {
        public DefinitionsByGuid()
        {
        }
        public DefinitionsByGuid(IDictionary<Guid,Definition> definitionsByGuid) : base(definitionsByGuid)
        {
        }
    }
    /// <summary>
    /// String keys use the default ordinal, case-sensitive comparer, so names differing only in
    /// case are separate entries, and a null name cannot be a key.
    /// </summary>
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class DefinitionsByName : Dictionary<String,Definition>
    {
        public DefinitionsByName()
        {
        }
    }
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class DefinitionsById : Dictionary<Int32,Definition>
    {
        public DefinitionsById()
        {
        }
    }
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class DefinitionsByType : Dictionary<DefinitionTypeEnum,Definitions>
    {
        public DefinitionsByType()
        {
        }
    }
}

#pragma warning restore 1591
