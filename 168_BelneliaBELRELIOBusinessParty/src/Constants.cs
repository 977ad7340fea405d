/*
 * Holds the fixed identifiers for the business-party component in one static class that cannot be
 * instantiated: a component GUID, name and numeric ID, a namespace URI, a schema name and a
 * configuration key. It also holds two parallel sets of names, table names and collection
 * identifiers, one for business parties and one for business party types. Each value sits in a
 * private static readonly field and is exposed only through a read-only static property, so
 * callers can read the values but cannot reassign them. The fields are set once, when the type is
 * first used.
 */
using System;

namespace Belnelia.BELRELIO.BusinessParty
{
    public class Constants
    {
        #region Constructors
        /// <summary>
        /// The private constructor stops other code from creating instances, because every member
        /// is static.
        /// </summary>
        private Constants() {}
        #endregion
        #region Defaults
        /// <summary>
        /// The Guid constructor parses this braced string during type initialization, so a
        /// malformed literal makes the first access to any member fail with a
        /// TypeInitializationException.
        /// </summary>
        private static readonly System.Guid _defaultComponentGuid = new System.Guid("{37E8D97E-80A8-4bcd-95E1-21248E4F261B}");
        #endregion
        #region Public Constants
        /// <summary>
        /// Guid is a struct, so each read returns a copy of the stored value.
        /// </summary>
        public static System.Guid DefaultComponentGuid 
        { 
            get { return _defaultComponentGuid; } 
        }
        #endregion
        #region Internal Constants
        private static readonly string      _defaultComponentName = "BusinessParty";
        /// <summary>
        /// These are static readonly rather than const, so other assemblies read the current value
        /// at run time instead of keeping a copy of it from when they were compiled.
        /// </summary>
        private static readonly int         _defaultComponentID = 200000;
        private static readonly string      _namespaceURI = "http://www.belnelia.example/namespace/belrelio/PFolio";
        private static readonly string      _schemaDefinition = "Belnelia.BELRELIO.BusinessParty.BELRELIOBusinessParty.xsd";
        private static readonly string      _configurationDetails = "BusinessPartyConfigurationDetails";

        /// <summary>
        /// This value matches _defaultComponentName and _businessPartyDefinitionCollectionName;
        /// editing one of them leaves the other two unchanged.
        /// </summary>
        private static readonly string      _businessPartyName = "BusinessParty";
        private static readonly string      _businessPartyDefinitionName = "BusinessPartyDefinition";
        private static readonly string      _businessPartyDefinitionHistorizedInstanceName = "BusinessPartyDefinitionHistorizedInstance";
        /// <summary>
        /// The definition table and the history table here follow the same pattern as the type
        /// tables defined further down.
        /// </summary>
        private static readonly string      _businessPartyDefinitionTable = "ATBPCBusinessPartyDef";
        private static readonly string      _businessPartyHistoryTable = "ATBPCBusinessPartyHist";
        
        private static readonly string      _businessPartyTypeID = "BusinessPartyTypeID";
        /// <summary>
        /// This is _businessPartyTypeID with the prefix "fk"; if one of them is renamed, the other
        /// needs the same change to keep the pair matching.
        /// </summary>
        private static readonly string      _businessPartyTypeFkID = "fkBusinessPartyTypeID";

        /// <summary>
        /// The GUID, name and ID in this group belong together as one collection's identifiers and
        /// must stay distinct from the type collection's group below.
        /// </summary>
        private static readonly System.Guid _businessPartyDefinitionCollectionGuid = new System.Guid("{4C0C01D2-62FA-41e2-87C2-278DF69346A6}");
        private static readonly string      _businessPartyDefinitionCollectionName = "BusinessParty";
        private static readonly int         _businessPartyDefinitionCollectionID = 1;

        /// <summary>
        /// This block repeats the business-party layout for business party types, field for field,
        /// so a new constant added to one group usually has a counterpart in the other.
        /// </summary>
        private static readonly string      _businessPartyTypeName = "BusinessPartyType";
        private static readonly string      _businessPartyTypeDefinitionName = "BusinessPartyTypeDefinition";
        private static readonly string      _businessPartyTypeDefinitionHistorizedInstanceName = "BusinessPartyTypeDefinitionHistorizedInstance";
        private static readonly string      _businessPartyTypeDefinitionTable = "ATBPCBusinessPartyTypeDef";
        private static readonly string      _businessPartyTypeHistoryTable = "ATBPCBusinessPartyTypeHist";
        
        private static readonly System.Guid _businessPartyTypeDefinitionCollectionGuid = new System.Guid("{97D6332D-1AEF-450d-BFB2-B371513467EF}");
        private static readonly string      _businessPartyTypeDefinitionCollectionName = "BusinessPartyType";
        private static readonly int         _businessPartyTypeDefinitionCollectionID = 2;
        #endregion
        #region Constant Properties
        /// <summary>
        /// Gets the name of the default schema associated with this component.
        /// </summary>
        /// <value>The name of the default schema associated with this component.</value>
        static public string DefaultComponentName			{ get { return _defaultComponentName; } }
        /// <summary>
        /// Gets the ID of the default schema associated with this component.
        /// </summary>
        /// <value>The iD of the default schema associated with this component.</value>
        static public int DefaultComponentID				{ get { return _defaultComponentID; } }
        /// <summary>
        /// Each getter below returns its backing field unchanged and does no validation or
        /// formatting.
        /// </summary>
        static public string NamespaceURI					{ get { return _namespaceURI; } }
        static public string SchemaDefinition				{ get { return _schemaDefinition; } }
        static public string ConfigurationDetails			{ get { return _configurationDetails; } }

        static public string BusinessPartyName				{ get { return _businessPartyName; } }
        static public string BusinessPartyDefinitionName	{ get { return _businessPartyDefinitionName; } }
        static public string BusinessPartyDefinitionHistorizedInstanceName			{ get { return _businessPartyDefinitionHistorizedInstanceName; } }
        static public string BusinessPartyDefinitionTable	{ get { return _businessPartyDefinitionTable; } }
        static public string BusinessPartyHistoryTable		{ get { return _businessPartyHistoryTable; } }

        static public string BusinessPartyTypeID			{ get { return _businessPartyTypeID; } }
        static public string BusinessPartyTypeFkID			{ get { return _businessPartyTypeFkID; } }

        static public System.Guid BusinessPartyDefinitionCollectionGuid	{get { return _businessPartyDefinitionCollectionGuid; } }
        static public string BusinessPartyDefinitionCollectionName		{ get { return _businessPartyDefinitionCollectionName; } }
        static public int BusinessPartyDefinitionCollectionID			{ get { return _businessPartyDefinitionCollectionID; } }
        
        static public string BusinessPartyTypeName							{ get { return _businessPartyTypeName; } }
        static public string BusinessPartyTypeDefinitionName				{ get { return _businessPartyTypeDefinitionName; } }
        static public string BusinessPartyTypeDefinitionHistorizedInstanceName			{ get { return _businessPartyTypeDefinitionHistorizedInstanceName; } }
        static public string BusinessPartyTypeDefinitionTable				{ get { return _businessPartyTypeDefinitionTable; } }
        static public string BusinessPartyTypeHistoryTable					{ get { return _businessPartyTypeHistoryTable; } }

        /// <summary>
        /// The type collection group is exposed in the same GUID, name, ID order as the
        /// business-party collection group above.
        /// </summary>
        static public System.Guid BusinessPartyTypeDefinitionCollectionGuid	{ get { return _businessPartyTypeDefinitionCollectionGuid; } }
        static public string BusinessPartyTypeDefinitionCollectionName		{ get { return _businessPartyTypeDefinitionCollectionName; } }
        static public int BusinessPartyTypeDefinitionCollectionID			{ get { return _businessPartyTypeDefinitionCollectionID; } }
        #endregion
    }
}
