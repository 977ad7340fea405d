/*
 * Models a dynamic data definition: a numeric ID, a data source definition known by ID and name,
 * an optional sub-source, a value type and an XML data reference string whose elements become
 * named attributes. The static parsing methods accept a brace-delimited comma layout or a
 * DynamicDefinition XML document. They resolve source and sub-source names through a query
 * processor and create a String, Integer or Double variant from the data type. The reference
 * string is decoded lazily, under a lock, into a sorted attribute table that drives value type
 * detection, hashing and the attribute value arrays. Evaluation walks those attributes against a
 * repository item, resolving reflected properties and token-delimited placeholders while
 * collecting validation errors, and ToString and ToString("xml") write the same two layouts.
 */
namespace Belnelia.BELRELIO.Class {
    #region -Imports-

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Xml;

    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;

    using Belnelia.BELRELIO.DataDefinition;
    using Belnelia.BELRELIO.DynamicData;
    #endregion

    #region -DynamicDefinition-

    /// <summary>
    /// Base definition type; the String, Integer and Double variants that ParseStringType creates
    /// are assigned to this type and are built through the six-argument constructor.
    /// </summary>
    public class DynamicDefinition : IDynamicDefinition, 
            IQuery, IClassAttributeMetaData {
        #region - Member Variables -
        /// <summary>
        /// Stays null until InitializeAttributes decodes dataReferenceStr; keys are lowercased
        /// element names and values their text, kept in sorted key order.
        /// </summary>
        private SortedList attributes;  // SortedList<string, string>
        /// <summary>
        /// Names of attributes whose element carried Reflected="true"; the table is created on the
        /// first such element and cleared on every decode, so null or empty means no reflected
        /// attributes.
        /// </summary>
        private Hashtable reflectedAttributes = null; // <string, string>>

        /// <summary>
        /// Maps an attribute name to the separator token from its tok attribute; GetSeparatorToken
        /// reads it, and a missing entry means the attribute is not auto-formatted.
        /// </summary>
        private Hashtable autoFormatedAttributes = null; // <string, string>>

        /// <summary>
        /// These values are fixed at construction and only read back through the properties; the
        /// zero defaults apply to nothing because every constructor assigns them.
        /// </summary>
        protected readonly int dynDataID = 0;
        protected readonly string ident;
        protected readonly int dynamicDataSourceDefID = 0;
        protected readonly string dynamicDataSourceDefName = null;
        protected readonly int subDataSourceDefID = 0;
        protected readonly string dataReferenceStr = null;

        /// <summary>
        /// Set only by the resolving constructor or copied by the copy constructor;
        /// ResolvedDataReferenceString falls back to dataReferenceStr while it is null.
        /// </summary>
        protected readonly string resolvedDataReferenceStr = null;

        /// <summary>
        /// Value type cache, passed in explicitly, copied, or filled by ValueType from a datatype
        /// attribute. When neither gives a type it stays null, so ValueType repeats its check on
        /// every call.
        /// </summary>
        protected Type configValueType;
        #endregion

        #region - Construction/Destruction -
        /// <summary>
        /// Initializes a new instance of the DynamicDefinition Class.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="identifier"></param>
        /// <param name="dynamicDataSourceDefinitionID"></param>
        /// <param name="dynamicDataSourceDefinitionName"></param>
        /// <param name="subDataSourceDefinitionID"></param>
        /// <param name="dataReferenceString"></param>
        /// <exception cref="System.ArgumentException">
        /// <b>System.ArgumentException</b> - Invalid <i>dynamicDataSourceDefinitionID</i> value.
        /// </exception>
        public DynamicDefinition(int ID, string identifier,
                int dynamicDataSourceDefinitionID, string dynamicDataSourceDefinitionName,
                int subDataSourceDefinitionID, string dataReferenceString)
                : this(ID, identifier, dynamicDataSourceDefinitionID,
                dynamicDataSourceDefinitionName, subDataSourceDefinitionID,
                dataReferenceString, null) {
        }

        /// <summary>
        /// Initializes a new instance of the DynamicDefinition Class.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="identifier"></param>
        /// <param name="dynamicDataSourceDefinitionID"></param>
        /// <param name="dynamicDataSourceDefinitionName"></param>
        /// <param name="subDataSourceDefinitionID"></param>
        /// <param name="dataReferenceString"></param>
        /// <param name="configValueType"></param>
        /// <exception cref="System.ArgumentException">
        /// <b>System.ArgumentException</b> - Invalid <i>dynamicDataSourceDefinitionID</i> value.
        /// </exception>
        public DynamicDefinition(int ID, string identifier,
                int dynamicDataSourceDefinitionID, string dynamicDataSourceDefinitionName,
                int subDataSourceDefinitionID, string dataReferenceString,
                Type configValueType) {
            // A zero source definition ID is refused before any field is set; the exception is
            // logged at Info level through LogHelper and then thrown.
            if (dynamicDataSourceDefinitionID == 0) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info,
                        null, "DynamicDefinition",
                        new ArgumentException(
                        "DynamicDataSourceDefinitionID can not be '0'.",
                        "dynamicDataSourceDefinitionID"));
            }
            this.dynDataID = ID;
            // A null or empty identifier is replaced by a generated one, so ID 7 gives
            // "DynamicDataDef:7" and Identifier is never null for objects built by this
            // constructor.
            if ((identifier == null) || (identifier.Length == 0)) {
                this.ident = "DynamicDataDef:" + ID.ToString();
            }
            else {
                this.ident = identifier;
            }

            this.dynamicDataSourceDefID = dynamicDataSourceDefinitionID;
            this.dynamicDataSourceDefName = dynamicDataSourceDefinitionName;
            this.subDataSourceDefID = subDataSourceDefinitionID;
            this.dataReferenceStr = dataReferenceString;
            this.configValueType = configValueType;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source"></param>
        public DynamicDefinition(DynamicDefinition source) {
            // The decoded tables are not copied; the copy leaves attributes null, so its first use
            // decodes dataReferenceStr again and rebuilds the reflected and auto-format tables as
            // well.
            this.dynDataID = source.dynDataID;
            this.ident = source.ident;
            this.dynamicDataSourceDefID = source.dynamicDataSourceDefID; ;
            this.dynamicDataSourceDefName = source.dynamicDataSourceDefName;
            this.subDataSourceDefID = source.subDataSourceDefID;
            this.dataReferenceStr = source.dataReferenceStr;
            this.resolvedDataReferenceStr = source.resolvedDataReferenceStr;
            this.configValueType = source.configValueType;
        }

        /// <summary>
        /// Initializes a new instance of the DynamicDefinition Class.
        /// </summary>
        /// <param name="item">Repository Item which this dynamic attribute definition is 
        /// being resolved into.</param>
        /// <param name="classAttributePath"></param>
        /// <param name="source">Dynamic Attribute Definition.</param>
        public DynamicDefinition(IClassedItem item, string classAttributePath, IDynamicDefinition source) {
            // Copies the source's identity fields, then evaluates the source's attributes against
            // the item so this instance holds resolved values instead of raw expressions.
            this.dynDataID = source.ID;
            this.ident = source.Identifier;
            this.dynamicDataSourceDefID = source.DynamicDataSourceDefinitionID;
            this.dynamicDataSourceDefName = source.DynamicDataSourceDefinitionName;
            this.subDataSourceDefID = source.SubDataSourceDefinitionID;
            this.dataReferenceStr = source.DataReferenceString;

            // configValueType is still null here, so reading ValueType also runs
            // InitializeAttributes, decoding dataReferenceStr into attributes, which the Clear
            // below relies on. The source's ValueType is taken only when the datatype attribute
            // and DefinitionValueType give no type.
            if (this.ValueType == null) {
                this.configValueType = source.ValueType;
            }

            // Evaluation may throw the first validation error it collects; on success the same
            // array feeds both the resolved reference string and the attribute table.
            IDataFieldAttributeValue[] dfaValues = source.EvaluateDataFieldAttributeValues(item, classAttributePath);
            // FormatDataReferenceString reads ValueType, so the value type has to be settled by
            // the step above first.
            this.resolvedDataReferenceStr = this.FormatDataReferenceString(dfaValues);

            // The raw decoded values are replaced by the evaluated ones; SortedList.Add throws
            // ArgumentException if two evaluated values share a name. The reflected and
            // auto-format tables from the decode are left as they were.
            this.attributes.Clear();

            foreach (IDataFieldAttributeValue dfa in dfaValues) {
                this.attributes.Add(dfa.Name, dfa.Value);
            }
        }
        #endregion

        #region - Public Properties -
        /// <summary>
        /// DefinitionValueType Property.
        /// </summary>
        protected virtual Type DefinitionValueType {
            get {
                // Returns null in this class; ValueType uses it as its last fallback, and
                // ValidateDataType skips its check while it is null.
                return null;
            }
        }

        /// <summary>
        /// ID Property.
        /// </summary>
        public int ID {
            get {
                return this.dynDataID;
            }
        }

        /// <summary>
        /// Identifier Property.
        /// </summary>
        public string Identifier {
            get {
                return this.ident;
            }
        }

        /// <summary>
        /// DynamicDataSourceDefinitionID Property.
        /// </summary>
        public int DynamicDataSourceDefinitionID {
            get {
                return this.dynamicDataSourceDefID;
            }
        }

        /// <summary>
        /// DynamicDataSourceDefinitionName Property.
        /// </summary>
        public string DynamicDataSourceDefinitionName {
            get {
                return this.dynamicDataSourceDefName;
            }
        }

        /// <summary>
        /// SubDataSourceDefinitionID Property.
        /// </summary>
        public int SubDataSourceDefinitionID {
            get {
                return this.subDataSourceDefID;
            }
        }

        /// <summary>
        /// DataReferenceString Property.
        /// </summary>
        public string DataReferenceString {
            get {
                return this.dataReferenceStr;
            }
        }

        /// <summary>
        /// ResolvedDataReferenceString Property.
        /// </summary>
        public string ResolvedDataReferenceString {
            get {
                // Before resolution, or for definitions never resolved against an item, the
                // unresolved reference string is returned.
                if (this.resolvedDataReferenceStr == null) {
                    return this.dataReferenceStr;
                }
                return this.resolvedDataReferenceStr;
            }
        }

        /// <summary>
        /// ValueType Property.
        /// </summary>
        public Type ValueType {
            get {
                if (this.configValueType == null) {
                    // Decoding first makes the datatype element available under its lowercased key
                    // "datatype", whatever case it had in the XML.
                    this.InitializeAttributes();

                    if (this.attributes.ContainsKey("datatype")) {
                        string datatype = this.attributes["datatype"].ToString();

                        if (datatype != null) {
                            // Matching is by case-insensitive prefix, so "Integer", "int" and
                            // "INT32" all give Int32 and "Str" gives String; any other text leaves
                            // the cache null.
                            if (datatype.ToLower().StartsWith("str")) {
                                this.configValueType = typeof(System.String);
                            }
                            else if (datatype.ToLower().StartsWith("int")) {
                                this.configValueType = typeof(System.Int32);
                            }
                            else if (datatype.ToLower().StartsWith("dou")) {
                                this.configValueType = typeof(System.Double);
                            }
                        }
                    }

                    // This fallback is returned without being cached, so later calls repeat the
                    // datatype check.
                    if (this.configValueType == null) {
                        return this.DefinitionValueType;
                    }
                }

                return this.configValueType;
            }
        }

        /// <summary>
        /// Meta data accessor. Implements IClassAttributeMetaData.
        /// To be used by a class attribute to provide any needed meta data for accessing a
        /// class's data.
        /// </summary>
        public string MetaData {
            get {
                // The class attribute metadata is the brace layout produced by ToString().
                return this.ToString();
            }
        }
        #endregion

        #region - Public Static Methods -				

        /// <summary>
        ///  Create a query to find a DynamicDataSourceDefinition.
        /// </summary>
        /// <param name="collID"></param>
        /// <param name="itemIdentifier"></param>
        /// <returns></returns>
        private static IQuery CreateDynamicDataSourceIdentifier(int collID, object itemIdentifier) {
            // The collection identity is a fixed number while collID picks which definition
            // collection is searched; this builder serves both the data source lookup and the SQL
            // query definition lookup for sub-sources.
            IIdentity collection = new Identity(160000);
            IIdentity collectionID = new Identity(collID);
            IIdentity item;

            // The item identity depends on the runtime type: an int gives a numeric identity, a
            // string a name identity with Guid.Empty and ID 0, and a Guid a Guid identity with ID
            // 0; any other type throws ArgumentException naming that type.
            if (itemIdentifier is int) {
                item = new Identity((int)itemIdentifier);
            }
            else if (itemIdentifier is string) {
                item = new Identity(0, Guid.Empty, (string)itemIdentifier);
            }
            else if (itemIdentifier is Guid) {
                item = new Identity(0, (Guid)itemIdentifier, null);
            }
            else {
                throw new ArgumentException(string.Format(
                        "Invalid Object Identifier Type. Supported Types are 'int' 'string' and 'Guid'. Invalid Identifier Type: '{0}'.",
                        itemIdentifier.GetType().Name));
            }

            return new Identifier(collection, collectionID, item);
        }

        /// <summary>
        /// Parse the supplied definition string into a Dynamic Definition
        /// object.
        /// </summary>
        /// <param name="queryProcessor"></param>
        /// <param name="definition"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">
        /// <b>System.ArgumentException</b> - Cannot parse definition string into a valid, supported instance.
        /// </exception>
        public static DynamicDefinition Parse(IQueryProcessor queryProcessor, string definition) {
            // No type hint is passed, so ParseStringType has no fallback data type to use.
            return Parse(queryProcessor, definition, null);
        }

        /// <summary>
        /// Parse the supplied definition string into a Dynamic Definition
        /// object.
        /// </summary>
        /// <param name="queryProcessor"></param>
        /// <param name="definition"></param>
        /// <param name="definitionType"></param>
        /// <returns></returns>
        public static DynamicDefinition Parse(IQueryProcessor queryProcessor, string definition,
                Type definitionType) {
            // Only the type's short Name is passed on; typeof(int) gives "Int32", which matches
            // the "int" prefix when the definition text has no data type of its own.
            return ParseStringType(queryProcessor, definition, (definitionType != null) ? definitionType.Name : null);
        }

        /// <summary>
        /// Parse the supplied definition string into a Dynamic Definition
        /// object.
        /// </summary>
        /// <param name="queryProcessor"></param>
        /// <param name="definition"></param>
        /// <param name="definitionTypeAsString"></param>
        /// <returns></returns>
        public static DynamicDefinition ParseStringType(IQueryProcessor queryProcessor, string definition,
                string definitionTypeAsString) {
            // A null or empty definition skips all parsing and returns null rather than throwing.
            DynamicDefinition dynDef = null;

            if (!string.IsNullOrEmpty(definition)) {
                int id = 0;
                int srcDefID = 0;
                string srcDefName = null;
                int subSrcDefID = 0;
                string identifier = null;
                string dataType = null;
                string dataRefString = null;

                // Two layouts are accepted: {id,source,[subSource,]dataType,dataReference} and a
                // DynamicDefinition XML document; any other text throws ArgumentException.
                if (definition.StartsWith("{") && definition.EndsWith("}")) {
                    // Enclosed in 'curly bracket'.

                    int comma1pos = definition.IndexOf(",", 0);
                    // Commas are located left to right, each search starting after the previous
                    // comma; a missing comma gives -1.
                    int comma2pos = definition.IndexOf(",", (comma1pos + 1));

                    int comma3pos = definition.IndexOf(",", (comma2pos + 1));
                    int comma4pos = definition.IndexOf(",", (comma3pos + 1));

                    // xmlPos is the first '<' after the second comma, where the reference XML
                    // begins. A fourth comma beyond it lies inside the XML, so comma4pos is forced
                    // to 0, which is never greater than comma3pos, and the layout without a
                    // sub-source is chosen.
                    int xmlPos = definition.IndexOf("<", (comma2pos + 1));
                    if (comma4pos > xmlPos) {
                        comma4pos = 0;
                    }

                    // Three commas in increasing order are required; with only two, comma3pos is
                    // -1 and the text is rejected. Example: {5,"Src",integer,<x/>} has commas at
                    // 2, 8 and 16 and none after, so id is "5", the source is the quoted "Src",
                    // dataType is "integer" and dataRefString is "<x/>".
                    if ((comma1pos < comma2pos) && (comma2pos < comma3pos)) {
                        // The text between '{' and the first comma must be an invariant-culture
                        // integer, otherwise int.Parse throws FormatException.
                        id = int.Parse(
                                definition.Substring(1, comma1pos - 1),
                                System.Globalization.CultureInfo.InvariantCulture);

                        srcDefName = definition.Substring((comma1pos + 1), (comma2pos - comma1pos - 1)).Trim();
                        // srcDefName is passed by ref and comes back as the resolved source name,
                        // or as an empty string when no name could be resolved.
                        srcDefID = ConvertSourceDefinitionIdentifier(ref srcDefName, queryProcessor);

                        if (comma4pos > comma3pos) {
                            // Sub-Source definition is present.
                            string param = definition.Substring((comma2pos + 1), (comma3pos - comma2pos - 1)).Trim();
                            // Only this five-part layout reads a sub-source; in the four-part
                            // layout subSrcDefID stays 0.
                            subSrcDefID = ConvertSubSourceDefinitionIdentifier(param, queryProcessor);
                            dataType = definition.Substring((comma3pos + 1), (comma4pos - comma3pos - 1)).Trim();
                            // The length subtracts 2 to leave out both the comma and the closing
                            // '}'.
                            dataRefString = definition.Substring((comma4pos + 1), 
                                    (definition.Length - comma4pos - 2)).Trim();
                        }
                        else {
                            // Sub-Source definition is NOT present.
                            dataType = definition.Substring((comma2pos + 1), 
                                    (comma3pos - comma2pos - 1)).Trim();
                            dataRefString = definition.Substring((comma3pos + 1), 
                                    (definition.Length - comma3pos - 2)).Trim();
                        }
                    }
                    else {
                        throw new ArgumentException("Invalid DynamicDefinition Format.", definition);
                    }
                }
                else if (definition.StartsWith("<") && definition.EndsWith(">")) {
                    // Enclosed in '<   >'.
                    string xpath;
                    XmlNode node;
                    XmlDocument xmlDoc = new XmlDocument();

                    // LoadXml throws XmlException on malformed text. ID, SourceDefinitionID and
                    // SubSourceDefinitionID are read without a null check, while Identification,
                    // DataType and DataReferenceString are optional.
                    xmlDoc.LoadXml(definition);
                    xpath = "//DynamicDefinition/ID";
                    node = xmlDoc.SelectSingleNode(xpath);
                    string param = node.InnerText;
                    // The ID element's text must be an invariant-culture integer.
                    id = int.Parse(param, System.Globalization.CultureInfo.InvariantCulture);

                    xpath = "//DynamicDefinition/SourceDefinitionID";
                    node = xmlDoc.SelectSingleNode(xpath);
                    srcDefName = node.InnerText;
                    // The same conversion as in the brace layout applies, so this element may hold
                    // an integer ID or a quoted name.
                    srcDefID = ConvertSourceDefinitionIdentifier(ref srcDefName, queryProcessor); 

                    xpath = "//DynamicDefinition/SubSourceDefinitionID";
                    node = xmlDoc.SelectSingleNode(xpath);
                    param = node.InnerText;
                    subSrcDefID = ConvertSubSourceDefinitionIdentifier(param, queryProcessor);

                    xpath = "//DynamicDefinition/Identification";
                    node = xmlDoc.SelectSingleNode(xpath);
                    if (node != null) {
                        identifier = node.InnerText;
                    }

                    xpath = "//DynamicDefinition/DataType";
                    node = xmlDoc.SelectSingleNode(xpath);
                    if (node != null) {
                        dataType = node.InnerText;
                    }

                    xpath = "//DynamicDefinition/DataReferenceString";
                    node = xmlDoc.SelectSingleNode(xpath);
                    if (node != null) {
                        // InnerXml keeps the reference string's nested markup as text for
                        // DecodeDataReferenceString to parse later; ToString("xml") writes the
                        // reference string unescaped inside this element, matching this read.
                        dataRefString = node.InnerXml;
                    }
                }
                else {
                    throw new ArgumentException("Unsupported DynamicDefinition Format.", definition);
                }

                // The caller's hint only fills a missing or empty data type, so an explicit type
                // in the text wins. In the brace layout dataType is never null, so only the XML
                // layout without DataType and without a hint creates the base class below.
                if (string.IsNullOrEmpty(dataType) && !string.IsNullOrEmpty(definitionTypeAsString)) {
                    dataType = definitionTypeAsString;
                }

                // Instantiate specific type depending on the data type.
                if (dataType != null) {
                    // The variant is chosen by the same case-insensitive prefixes as ValueType
                    // ("str", "int", "dou"); any other text, including an empty string from a
                    // blank brace slot, throws ArgumentException.
                    if (dataType.ToLower().StartsWith("str")) {
                        dynDef = new DynamicDefinitionString(id, identifier, srcDefID, srcDefName, subSrcDefID, dataRefString);
                    }
                    else if (dataType.ToLower().StartsWith("int")) {
                        dynDef = new DynamicDefinitionInteger(id, identifier, srcDefID, srcDefName, subSrcDefID, dataRefString);
                    }
                    else if (dataType.ToLower().StartsWith("dou")) {
                        dynDef = new DynamicDefinitionDouble(id, identifier, srcDefID, srcDefName, subSrcDefID, dataRefString);
                    }
                    else {
                        throw new ArgumentException(
                                "Unsupported DynamicDefinition Datatype: '" + dataType + "'",
                                definition);
                    }
                }
                else {
                    // Instantiate base version.
                    dynDef = new DynamicDefinition(id, identifier, srcDefID, srcDefName, subSrcDefID, dataRefString);
                }
            }

            return dynDef;
        }

        /// <summary>
        /// Turns a source token into its ID and rewrites sourceDefString to the matching name.
        /// Quoted text is a name, optionally written as name::id, and unquoted text must be an
        /// integer ID. Each failure throws InvalidOperationException after logging at Error level.
        /// </summary>
        private static int ConvertSourceDefinitionIdentifier(ref string sourceDefString,
                IQueryProcessor queryProcessor) {
            int srcDefID = 0;

            // For the token "Src::12" with its quotes, the quotes are stripped and the text splits
            // at "::" into "Src" and "12"; the name part is looked up first.
            if (sourceDefString.StartsWith("\"") && sourceDefString.EndsWith("\"")) {
                sourceDefString = sourceDefString.Substring(1, (sourceDefString.Length - 2)).Trim();

                if (!string.IsNullOrEmpty(sourceDefString)) {
                    string[] keyValue = sourceDefString.Split(new string[] { "::" }, 
                            StringSplitOptions.None);
                    if (keyValue.Length > 0) {
                        sourceDefString = keyValue[0];

                        // A name lookup needs a query processor; without one a plain name throws,
                        // while a name::id pair falls through to its ID part below.
                        if (!string.IsNullOrEmpty(sourceDefString) && (queryProcessor != null)) {
                            IQuery dynDataSourceIdentifier = CreateDynamicDataSourceIdentifier(
                                    Constants.DynamicDataSourceDefinitionCollectionID, sourceDefString);
                            object dynDataSourceDef = queryProcessor.Find(dynDataSourceIdentifier);

                            // A found item supplies the ID; a missing item throws only when there
                            // is no ::id part to fall back on.
                            if (dynDataSourceDef != null) {
                                srcDefID = ((IRepositoryItem)dynDataSourceDef).ID;
                            }
                            else if (keyValue.Length == 1) {
                                // Array.Length == 1 means an invalid multipart identifier.
                                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, 
                                        "DynamicDefinition", "ConvertSourceDefinitionIdentifier",
                                        new InvalidOperationException(
                                        string.Format("DynamicDataSource '{0}' not found.", sourceDefString)));
                            }
                        }
                        else if (keyValue.Length == 1) {
                            // Array.Length == 1 means an invalid multipart identifier.
                            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, 
                                    "DynamicDefinition", "ConvertSourceDefinitionIdentifier",
                                    new InvalidOperationException("Query Processor required for DynamicDataSource name lookup."));
                        }
                    }

                    // Fallback for name::id: the ID part goes through a recursive call. With a
                    // processor it is looked up by number and the stored name replaces the written
                    // one; without a processor the number is accepted as written and the name
                    // becomes empty. ToString() writes this pairing.
                    if (srcDefID <= 0 && keyValue.Length > 1) {
                        sourceDefString = "";
                        string tempKeyValue = keyValue[1];
                        srcDefID = ConvertSourceDefinitionIdentifier(ref tempKeyValue, queryProcessor);
                        if (string.IsNullOrEmpty(tempKeyValue) == false) {
                            sourceDefString = tempKeyValue;
                        }
                    }

                    // A zero or negative result here throws, e.g. a quoted "Src::0" with no query
                    // processor, where the name cannot be looked up and the ID part parses as 0.
                    if (srcDefID <= 0) {
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error,
                                "DynamicDefinition", "ConvertSourceDefinitionIdentifier",
                                new InvalidOperationException(
                                "A DynamicDataSource name or integer ID is required."));
                    }
                }
                else {
                    // Quotes holding nothing or only whitespace end here.
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, 
                            "DynamicDefinition", "ConvertSourceDefinitionIdentifier",
                            new InvalidOperationException("DynamicDataSource name is required."));
                }
            }
            else if (int.TryParse(sourceDefString, out srcDefID)) {
                // An unquoted integer is taken as the ID. With a processor it must exist and its
                // repository name replaces sourceDefString; without one the ID is accepted
                // unchecked and the name becomes empty.
                if (queryProcessor != null) {
                    IQuery dynDataSourceIdentifier = CreateDynamicDataSourceIdentifier(
                            Constants.DynamicDataSourceDefinitionCollectionID, srcDefID);
                    object dynDataSourceDef = queryProcessor.Find(dynDataSourceIdentifier);

                    if (dynDataSourceDef != null) {
                        sourceDefString = ((IRepositoryItem)dynDataSourceDef).Name;
                    }
                    else {
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, 
                                "DynamicDefinition", "ConvertSourceDefinitionIdentifier",
                                new InvalidOperationException(
                                string.Format("DynamicDataSource with ID of '{0}' not found.", 
                                srcDefID)));
                    }
                }
                else {
                    sourceDefString = "";
                }
            }
            else {
                // Unquoted text that does not parse as an integer, such as a bare name, is
                // rejected; names have to be quoted.
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error,
                        "DynamicDefinition", "ConvertSourceDefinitionIdentifier", 
                        new InvalidOperationException(
                        "DynamicDataSource identifier must a string or integer type."));
            }

            return srcDefID;
        }

        /// <summary>
        /// Converts the sub-source token to an ID. A quoted name is looked up in the SQL query
        /// definition collection and needs a query processor; an unquoted token must parse as an
        /// integer and is not checked against the repository. Errors are logged under the method
        /// name "Parse".
        /// </summary>
        private static int ConvertSubSourceDefinitionIdentifier(string subSourceDefString, 
                IQueryProcessor queryProcessor) {
            int subSrcDefID = 0;

            if (subSourceDefString.StartsWith("\"") && subSourceDefString.EndsWith("\"")) {
                if (queryProcessor != null) {
                    subSourceDefString = subSourceDefString.Substring(
                            1, (subSourceDefString.Length - 2)).Trim();

                    // Quotes around nothing leave the ID at 0 without an error, the same result as
                    // an explicit 0.
                    if (!string.IsNullOrEmpty(subSourceDefString)) {
                        IQuery sqlQuery = CreateDynamicDataSourceIdentifier(
                                Constants.SqlQueryDefinitionCollectionID, subSourceDefString);
                        object sqlQueryDef = queryProcessor.Find(sqlQuery);

                        if (sqlQueryDef != null) {
                            subSrcDefID = ((IRepositoryItem)sqlQueryDef).ID;
                        }
                        else {
                            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, 
                                    "DynamicDefinition", "Parse",
                                    new InvalidOperationException(
                                    string.Format("SubDataSourceDefinition '{0}' not found.",
                                    subSourceDefString)));
                        }
                    }
                }
                else {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "DynamicDefinition", "Parse",
                            new InvalidOperationException("Query Processor required for SubDataSourceDefinition name lookup."));
                }
            }
            else {
                if (!int.TryParse(subSourceDefString, out subSrcDefID)) {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error,
                            "DynamicDefinition", "Parse",
                            new InvalidOperationException(
                            "DynamicSubDataSource identifier must a string or integer type."));
                }
            }

            return subSrcDefID;
        }

        #endregion

        #region - Public Methods -		

        /// <summary>
        /// Validate the IDataFieldAttributeValue(s) defined by this dynamic data definition.
        /// </summary>
        /// <param name="item">Repository item in which the dynamic data attribute is being placed.</param>
        /// <param name="classAttributePath">The path to the class attribute that will hold the dynamic 
        /// data value in the repository item. This path is used for relative class attribute references. Can be null.</param>
        /// <param name="validateOnly">A flag indicating if this method is being called as part
        /// of an evaluation or not. If false then the IDataFieldAttributeValues are returned;
        /// if true then null is returned.</param>
        /// <param name="validationExceptions">A list into which any validation error exceptions found during
        /// the processing of the IDataFieldAttributeValues will be added.</param>
        /// <returns>An array of IDataFieldAttributeValues. Is only returned if "validateOnly" parameter is
        /// equal to 'false'; otherwise it is null.</returns>
        /// <exception cref="System.Exception">
        /// <b>System.Exception</b> - Invalid class attribute path.<p></p>
        /// <b>System.Exception</b> - Invalid member variable value(s).<p></p>
        /// <b>System.Exception</b> - Datatype mismatch.<p></p>
        /// <b>System.Exception</b> - DataFieldAttributeValue is required. <p></p>
        /// </exception>
        public IDataFieldAttributeValue[] ValidateDataFieldAttributeValues(IRepositoryItem item,
                string classAttributePath, bool validateOnly, List<ValidationException> validationExceptions) {
            string displayValue = null;
            ArrayList configDFaValues = null;

            // With validateOnly the list is never created, and the add at the end of the loop also
            // checks validateOnly, so nothing is collected and null is returned.
            if (!validateOnly) {
                // Create a collection of configured DataFieldAttributeValues.
                configDFaValues = new ArrayList();
            }

            // Iterate through the collection of defined DataFieldAttributes.																				
            // Get the name and the current value for this definition.							
            foreach (IDataFieldAttributeValue attribute in this.DataFieldAttributeValues(0)) {
                // Attributes come from DataFieldAttributeValues, which decodes the reference
                // string; the communication type argument is not used there. validationExceptions
                // is read through Count throughout, so callers have to pass a list.
                if (attribute != null) {
                    string stringValue = null;

                    if (attribute.RawValue != null) {
                        stringValue = attribute.RawValue.ToString();
                    }

                    // A reflected attribute's raw text is a property expression. With no separator
                    // it splits into a single entry, is checked for a circular ClassValueFind
                    // reference and is then read from the item; without an item the expression
                    // text itself becomes the display value.
                    if (attribute.ReflectedProperty) {
                        if (!(string.IsNullOrEmpty(stringValue))) {
                            List<String> reflectedList =
                                    DynamicDefinition.SplitReflectedExpression(stringValue, null, item, classAttributePath,
                                    validationExceptions);

                            // Each step runs only while the shared list is still empty, so once
                            // any attribute has recorded an error, reflection and formatting are
                            // skipped for every remaining attribute.
                            if (validationExceptions.Count == 0) {
                                ValidateReflectedExpression(reflectedList, item, classAttributePath, validationExceptions);

                                if (validationExceptions.Count == 0) {
                                    if (item != null) {
                                        displayValue = this.ReadReflectedProperty(attribute, item, classAttributePath,
                                            stringValue, validationExceptions);
                                    }
                                    else {
                                        displayValue = stringValue;
                                    }
                                }
                            }
                        }
                        else {
                            // An empty reflected expression gives no display value, which the
                            // required check below treats as missing.
                            displayValue = null;
                        }
                    }
                    else {
                        displayValue = stringValue;
                    }

                    if (validationExceptions.Count == 0) {
                        // An empty display value only matters for required attributes; the error
                        // is built only when a list is supplied or Info logging is enabled.
                        if (string.IsNullOrEmpty(displayValue)) {
                            if (attribute.Required && ((validationExceptions != null) || diagnosticLog.IsInfoEnabled)) {
                                ReportValidationError(
                                        string.Format("No value defined for required dynamic data attribute '{0}'.", attribute.Name),
                                        item, classAttributePath, validationExceptions, "ValidateDataFieldAttributeValues");
                            }
                        }
                        else {
                            // Auto-format substitutes separator-delimited placeholders in the
                            // display value. With separator "%" and value "Item %Name%" the
                            // placeholder list is ["Name"]; if that resolves to the Name property,
                            // an item named "Pump" gives "Item Pump".
                            if (attribute.AutoFormatEnabled) {
                                List<string> reflectedList = DynamicDefinition.SplitReflectedExpression(displayValue, 
                                        attribute.SeparatorToken, item, classAttributePath, validationExceptions);
                                if (validationExceptions.Count == 0) {
                                    ValidateReflectedExpression(reflectedList, item, classAttributePath, validationExceptions);
                                    // Substitution needs an item to read from; without one the
                                    // unformatted display value is kept.
                                    if (item != null && validationExceptions.Count == 0) {
                                        // The attribute is rebuilt with the current displayValue
                                        // passed alongside the raw stringValue, and
                                        // FormatDataFieldAttributeValue starts its replacements
                                        // from the rebuilt object's Value.
                                        displayValue = FormatDataFieldAttributeValue(
                                                new DataFieldAttributeValue(attribute.Name, attribute.Description,
                                                attribute.Required, stringValue, displayValue, attribute.DataType,
                                                attribute.CanOverride, attribute.ReflectedProperty, attribute.SeparatorToken),
                                                item, classAttributePath, reflectedList, validationExceptions);
                                    }
                                }
                            }
                        }
                    }

                    // Values are collected only with an item, so a null item with validateOnly
                    // false returns an empty array. Each value is marked not reflected and given
                    // no separator because its display value is already resolved.
                    if (item != null && !validateOnly) {
                        configDFaValues.Add(
                                new DataFieldAttributeValue(attribute.Name, attribute.Description,
                                attribute.Required, stringValue, displayValue, attribute.DataType,
                                attribute.CanOverride, false, null));
                    }
                }
            }

            if (!validateOnly) {
                // ToArray with the interface type gives a typed array in the same sorted attribute
                // order.
                return (IDataFieldAttributeValue[])configDFaValues.ToArray(typeof(
                        IDataFieldAttributeValue));
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Evaluate the IDataFieldAttributeValue(s) defined by this dynamic data definition.
        /// </summary>
        /// <param name="item">Repository item in which the dynamic data attribute is being placed.</param>
        /// <param name="classAttributePath">The path to the class attribute that will hold the dynamic 
        /// data value in the repository item. This path is used for relative class attribute references. Can be null.</param>
        /// <returns>An array of IDataFieldAttributeValues.</returns>
        /// <exception cref="System.Exception">
        /// <b>System.Exception</b> - Invalid class attribute path.<p></p>
        /// <b>System.Exception</b> - Invalid member variable value(s).<p></p>
        /// <b>System.Exception</b> - Datatype mismatch.<p></p>
        /// <b>System.Exception</b> - DataFieldAttributeValue is required. <p></p>
        /// </exception>
        public IDataFieldAttributeValue[] EvaluateDataFieldAttributeValues(IRepositoryItem item,
                string classAttributePath) {
            // A fresh list collects every validation error of the walk; only the first is thrown,
            // logged at Error level, after the walk finishes.
            List<ValidationException> validationExceptions = new List<ValidationException>();
            IDataFieldAttributeValue[] configDFaValues = this.ValidateDataFieldAttributeValues(
                    item, classAttributePath, false, validationExceptions);

            if (validationExceptions.Count > 0) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "DynamicDefinition",
                        "EvaluateDataFieldAttributeValues", validationExceptions[0]);
            }

            return configDFaValues;
        }

        /// <summary>
        /// Split a reflected expression into its subcomponents.
        /// </summary>
        /// <param name="reflectedExpression"></param>
        /// <param name="separatorToken"></param>
        /// <param name="item"></param>
        /// <param name="classAttributePath"></param>
        /// <param name="validationExceptions"></param>
        /// <returns>A list of reflected properties.</returns>
        public static List<string> SplitReflectedExpression(string reflectedExpression, string separatorToken,
                IRepositoryItem item, string classAttributePath, List<ValidationException> validationExceptions) {
            List<string> reflectedProperties = null;

            reflectedProperties = new List<string>();

            string remainingExpression = reflectedExpression;

            // Find all relfection property tokens.
            int tokenPos = -1;

            // Without a separator, or when the separator does not occur, the whole expression is
            // returned as the only entry.
            if (!string.IsNullOrEmpty(separatorToken)) {
                tokenPos = remainingExpression.IndexOf(separatorToken);
            }

            if (tokenPos < 0) {
                reflectedProperties.Add(remainingExpression);
            }
            else {
                int separatorTokenLength = separatorToken.Length;

                while (tokenPos >= 0) {
                    int tokenPos2 = remainingExpression.IndexOf(separatorToken, (tokenPos + separatorTokenLength));

                    // Example with separator "%" and "a %X% b %Y%": tokenPos 2 and tokenPos2 4 cut
                    // out "%X%" and add its inner "X"; after replacement the text is "a xxx b
                    // %Y%", so the next pass cuts "%Y%" and adds "Y".
                    if (tokenPos2 > tokenPos) {
                        string reflectedProperty = remainingExpression.Substring(tokenPos,
                                (tokenPos2 - tokenPos + separatorTokenLength));
                        reflectedProperties.Add(reflectedProperty.Substring(separatorTokenLength,
                                (reflectedProperty.Length - (separatorTokenLength * 2))));
                        // Replacing the pair removes it and every identical pair from the
                        // remaining text, so a repeated placeholder is listed once; the next
                        // search then restarts from the beginning.
                        remainingExpression = remainingExpression.Replace(reflectedProperty, "xxx");
                    }
                    else {
                        // An opening token with no closing partner reports a pairing error and
                        // stops the scan; entries found before it are still returned.
                        if ((validationExceptions != null) || diagnosticLog.IsInfoEnabled) {
                            ReportValidationError(
                                    string.Format("Auto-format syntax error. The separator tokens need to be in pairs. Format: {0}", reflectedExpression),
                                    item, classAttributePath, validationExceptions, "SplitReflectedExpression");
                        }

                        break;
                    }

                    tokenPos = remainingExpression.IndexOf(separatorToken);
                }
            }

            return reflectedProperties;
        }

        /// <summary>
        /// Validate a reflected expression.
        /// </summary>
        /// <param name="reflectedList"></param>
        /// <param name="item"></param>
        /// <param name="classAttributePath"></param>
        /// <param name="validationExceptions"></param>
        public static void ValidateReflectedExpression(List<string> reflectedList,
                IRepositoryItem item, string classAttributePath, List<ValidationException> validationExceptions) {
            // A null classAttributePath is treated as a path with no parts. A path with fewer than
            // two dot-separated parts skips every check, including the syntax check.
            string[] classAttrPathParts = (classAttributePath != null) ? classAttributePath.Split('.') : new string[0];

            if (classAttrPathParts.Length >= 2) {
                // For the path "Order.Total" the attribute's own class is "Order" and its name
                // "Total"; parts after the second dot-separated part are ignored.
                string classNameOfAttribute = classAttrPathParts[0].Trim();
                string attributeName = classAttrPathParts[1].Trim();

                foreach (string reflectedExpr in reflectedList) {
                    // ReflectedProperty resolves relative references against classAttributePath; a
                    // resolution error is reported, and the circular check below then runs only
                    // while the list holds no errors.
                    ReflectedProperty r = new ReflectedProperty(reflectedExpr, null, true, false,
                            DateTime.UtcNow, classAttributePath);

                    if (r.EvaluationError != null) {
                        if ((validationExceptions != null) || diagnosticLog.IsInfoEnabled) {
                            ReportValidationError(string.Format("Relative class attribute reference error: {0}.", r.EvaluationError),
                                item, classAttributePath, validationExceptions, "ValidateReflectedExpression");
                        }
                    }

                    if (!string.IsNullOrEmpty(r.PropertyName) && (validationExceptions.Count == 0)) {
                        int classValueFindPos = r.PropertyName.IndexOf("ClassValueFind");

                        if (classValueFindPos >= 0) {
                            // The quoted path is the text between the first and last double quote
                            // of the resolved name, split at its first dot.
                            // ClassValueFind("Order.Total") inside the attribute at "Order.Total"
                            // is reported as circular, while "Order.Other" is not.
                            int nameStart = r.PropertyName.IndexOf('"');
                            int nameEnd = r.PropertyName.LastIndexOf('"');

                            if ((nameStart >= 0) && (nameEnd >= 0) && (nameEnd > nameStart)) {
                                string reflectedClassAttributePath = r.PropertyName.Substring(
                                        (nameStart + 1), (nameEnd - nameStart - 1));

                                int namePartSep = reflectedClassAttributePath.IndexOf(".");

                                if (namePartSep >= 0) {
                                    string reflectedClassName = reflectedClassAttributePath.Substring(
                                            0, namePartSep).Trim();
                                    string reflectedAttributeName = reflectedClassAttributePath.Substring(
                                            (namePartSep + 1)).Trim();

                                    if ((reflectedClassName == classNameOfAttribute)
                                            && (reflectedAttributeName == attributeName)) {
                                        if ((validationExceptions != null) || diagnosticLog.IsInfoEnabled) {
                                            ReportValidationError(
                                                string.Format("The dynamic attribute value \"{0}.{1}\" contains a circular reference. See: \"{2}\".",
                                                classNameOfAttribute, attributeName, reflectedExpr),
                                                item, classAttributePath, validationExceptions, "ValidateReflectedExpression");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves one property expression against the item and returns its text, or null when
        /// nothing could be read. Apart from the argument checks, problems are reported to
        /// validationExceptions or the log instead of being thrown.
        /// </summary>
        private string ReadReflectedProperty(IDataFieldAttributeValue dfav, IRepositoryItem item, 
                string classAttributePath, string propertyName, List<ValidationException> validationExceptions) {
            if (dfav == null) {
                throw new ArgumentNullException("dfav");
            }

            if (item == null) {
                throw new ArgumentNullException("item");
            }

            if (string.IsNullOrEmpty(propertyName)) {
                throw new ArgumentException("propertyName");
            }

            string displayValue = null;

            // Use "ReflectionProperty" to resolve the 'true' property name.							
            ReflectedProperty rp = new ReflectedProperty(propertyName, null, true, false, 
                    DateTime.UtcNow, classAttributePath);

            // The error starts as ReflectedProperty's own and may be replaced by the class path
            // check below.
            string evaluationError = rp.EvaluationError;

            // Validate that ClassValueFind is being called on an entity of type IClassedItem.
            if (string.IsNullOrEmpty(evaluationError) && !string.IsNullOrEmpty(rp.PropertyName)) {
                // For a resolved name such as ClassValueFind("Order.Total"), the argument between
                // "ClassValueFind(" and the last ')' is trimmed of spaces and quotes, giving
                // Order.Total, which ClassAttributeValueFind must find. Items that are not
                // IClassedItem skip this check.
                int indexCVFStart = rp.PropertyName.IndexOf("ClassValueFind(");

                if (indexCVFStart >= 0) {
                    // The property is calling "ClassValueFind".
                    indexCVFStart += ("ClassValueFind(".Length);

                    int indexCVFEnd = rp.PropertyName.LastIndexOf(')');

                    if (indexCVFEnd > indexCVFStart) {
                        string classPathValue = rp.PropertyName.Substring(
                                indexCVFStart, (indexCVFEnd - indexCVFStart)).Trim();

                        if (!string.IsNullOrEmpty(classPathValue)) {
                            classPathValue = classPathValue.Trim('"');

                            // Validate that the property path resolves to actual class path.
                            IClassedItem classedItem = item as IClassedItem;

                            if (classedItem != null) {
                                IClassAttributeValue dfavValue = classedItem.ClassAttributeValueFind(classPathValue);

                                if (dfavValue == null) {
                                    evaluationError = string.Format(
                                            "The resolved reflected property for item \"{0}\" of type \"{1}\" is not a valid class path. (Reflected property: \"{2}\". Resolved property: \"{3}\".",
                                            item.Name, item.RepositoryItemType.Name, propertyName, rp.PropertyName);
                                }
                            }
                        }
                    }
                }
            }

            if (evaluationError != null) {
                if ((validationExceptions != null) || diagnosticLog.IsInfoEnabled) {
                    ReportValidationError(
                            string.Format("Relative class attribute reference error: {0}.", evaluationError),
                            item, classAttributePath, validationExceptions, "ReadReflectedProperty");
                }
            }

            // A value is read only while the list holds no errors; "Name" is answered directly
            // from item.Name without going through reflection.
            if (!string.IsNullOrEmpty(rp.PropertyName) && (validationExceptions.Count == 0)) {
                if (rp.PropertyName == "Name") {
                    displayValue = item.Name;
                }
                else {
                    IReflectedProperty[] reflectedProps = new IReflectedProperty[] { rp };
                    // The item must implement IReflectedItem, because this cast throws
                    // InvalidCastException otherwise.
                    IReflectedItem reflectedItem = (IReflectedItem)item;
                    IReflectedPropertyValue[] rpv = null;

                    // ClassValueFind reads are limited to the concrete ClassedItem type, and a
                    // value that is itself a dynamic definition is refused, so one dynamic
                    // attribute cannot take its value from another.
                    if (rp.PropertyName.StartsWith("ClassValueFind")) {
                        // Scenario: "ClassValueFind" can only be run on entities of type 'ClassedItem'.
                        if (item is ClassedItem) {
                            rpv = reflectedItem.ReflectedRead(reflectedProps);

                            // Scenario: "ClassValueFind" can NOT be the right half of a
                            // composite dynamic data expression.
                            // Scenario:  "ClassValueFind" can ONLY be used to resolve
                            // 'rightside' class attribute paths.
                            if ((rpv != null) && (rpv.Length > 0) && (rpv[0].PropertyValue != null)) {
                                if (!typeof(IDynamicDefinition).IsAssignableFrom(rpv[0].PropertyValue.GetType())) {
                                    displayValue = rpv[0].PropertyValue.ToString();
                                }
                                else if ((validationExceptions != null) || diagnosticLog.IsInfoEnabled) {
                                    ReportValidationError(
                                            string.Format("'{0}': Cannot use a dynamic data class attribute type as a reflected property. For property '{1}'.",
                                            dfav.Name, propertyName), item, 
                                            classAttributePath, validationExceptions, "ReadReflectedProperty");
                                }
                            }
                        }
                        else if ((validationExceptions != null) || diagnosticLog.IsInfoEnabled) {
                            ReportValidationError(
                                    string.Format("'{0}': Cannot read reflected property '{2}'. Repository item '{1}' is not a classed item.",
                                    dfav.Name, item.CreateIdentifier().ToString(), propertyName), item, 
                                    classAttributePath, validationExceptions, "ReadReflectedProperty");
                        }
                    }
                    else {
                        // Any other property is read directly; a null result or an empty array
                        // leaves displayValue null.
                        rpv = reflectedItem.ReflectedRead(reflectedProps);

                        if ((rpv != null) && (rpv.Length > 0) && (rpv[0].PropertyValue != null)) {
                            displayValue = rpv[0].PropertyValue.ToString();
                        }
                    }
                }
            }

            return displayValue;
        }

        /// <summary>
        /// Substitutes each placeholder in turn: the token-wrapped expression is replaced
        /// everywhere in the text by the value read from the item. A null value, or any recorded
        /// error, leaves that placeholder in place, and without a separator the text is returned
        /// unchanged.
        /// </summary>
        private string FormatDataFieldAttributeValue(IDataFieldAttributeValue dfav, IRepositoryItem item, 
                string classAttributePath, List<string> reflectedList, List<ValidationException> validationExceptions) {
            string displayValue = dfav.Value;
            string separatorToken = dfav.SeparatorToken;

            if (!string.IsNullOrEmpty(separatorToken)) {
                foreach (string reflectedExpr in reflectedList) {
                    string subString = separatorToken + reflectedExpr + separatorToken;
                    string reflectedvalue = this.ReadReflectedProperty(dfav, item, classAttributePath, 
                            reflectedExpr, validationExceptions);

                    if ((reflectedvalue != null) && (validationExceptions.Count == 0)) {
                        displayValue = displayValue.Replace(subString, reflectedvalue);
                    }
                }
            }

            return displayValue;
        }

        /// <param name="dfaValues"></param>
        /// <exception cref="System.Exception">
        /// <b>System.Exception</b> - Invalid DataFieldAttributeValue entries.<p></p>
        /// </exception>
        private string FormatDataReferenceString(IDataFieldAttributeValue[] dfaValues) {
            // The resolved reference string is rebuilt by DynamicDefinitionBuilder from the value
            // type and the evaluated attribute values.
            return DynamicDefinitionBuilder.CreateReferenceString(this.ValueType, dfaValues);
        }

        /// <summary>
        /// Builds one validation exception carrying the item's identifier and sends it to the list,
        /// the Info log, or both. item is dereferenced whenever either target is active, so it must
        /// be non-null then.
        /// </summary>
        private static void ReportValidationError(string errorMessage, IRepositoryItem item, 
                string classAttributePath, List<ValidationException> validationExceptions, string methodName) {
            if (validationExceptions != null || diagnosticLog.IsInfoEnabled) {
                DynamicDefinitionValidationException ex =
                        new DynamicDefinitionValidationException(item.CreateIdentifier(),
                        "Dynamic definition", errorMessage, classAttributePath);

                if (validationExceptions != null) {
                    validationExceptions.Add(ex);
                }

                if (diagnosticLog.IsInfoEnabled) {
                    LogHelper.Info(diagnosticLog, "DynamicDefinition", methodName, ex.Message);
                }
            }
        }

        /// <summary>
        /// Fills ht with one entry per XML element not named "tag", keyed by the lowercased element
        /// name and holding its text. An element whose name is already present is skipped, so the
        /// first occurrence wins; a null string leaves ht and both side tables untouched.
        /// </summary>
        private void DecodeDataReferenceString(string dataRefString, SortedList ht) {
            if (dataRefString == null) {
                return;
            }

            string attrName;
            string attValue;
            string attValue2;
            TextReader stringWriter = new StringReader(dataRefString);
            XmlReader xmlReader = new XmlTextReader(stringWriter) { XmlResolver = null };

            // Both side tables are emptied before decoding so they describe only the string being
            // decoded now.
            if (this.reflectedAttributes != null) {
                this.reflectedAttributes.Clear();
            }

            if (this.autoFormatedAttributes != null) {
                this.autoFormatedAttributes.Clear();
            }

            while (xmlReader.Read()) {
                if (xmlReader.NodeType == XmlNodeType.Element) {
                    if (xmlReader.Name != "tag") {
                        attrName = xmlReader.Name.ToLower();

                        if (!ht.ContainsKey(attrName)) {
                            // Reflected="true", compared case-insensitively, marks the attribute's
                            // text as a property expression to be read from the item.
                            attValue = xmlReader.GetAttribute("Reflected", "");
                            if (attValue != null) {
                                if (attValue.ToLower() == "true") {
                                    if (this.reflectedAttributes == null) {
                                        this.reflectedAttributes = new Hashtable();
                                    }

                                    this.reflectedAttributes.Add(attrName, attrName);
                                }
                            }

                            // A non-empty tok attribute makes the attribute auto-formatted with
                            // that separator, e.g. an element msg with tok="%" and text "Hi
                            // %Name%" stores "%" under "msg".
                            attValue2 = xmlReader.GetAttribute("tok", "");
                            if (attValue2 != null) {
                                if (attValue2.Length > 0) {
                                    if (this.autoFormatedAttributes == null) {
                                        this.autoFormatedAttributes = new Hashtable();
                                    }

                                    this.autoFormatedAttributes.Add(attrName, attValue2);
                                }
                            }

                            // The text is read only after both attributes, because ReadString
                            // moves the reader on from the element.
                            ht.Add(attrName, xmlReader.ReadString());
                        }
                    }
                }
            }

            xmlReader.Close();
        }

        /// <summary>
        /// lock(this) serialises first-time decoding. The list is filled in a local and only then
        /// assigned, so a non-null attributes field is always a finished table; once set, it is not
        /// decoded again.
        /// </summary>
        private void InitializeAttributes() {
            lock (this) {
                if (this.attributes == null) {
                    SortedList tempAttrs = new SortedList();  // SortedList<string, string>
                    this.DecodeDataReferenceString(this.dataReferenceStr, tempAttrs);
                    this.attributes = tempAttrs;
                }
            }
        }

        /// <summary>
        /// Get the Collection of DataFieldAttributes defined by this dynamic data definition.
        /// </summary>
        /// <param name="communicationTypeID">Communication Type</param>
        /// <returns>An array of DataFieldAttribute instances.</returns>
        public IDataFieldAttribute[] DataFieldAttributes(int communicationTypeID) {
            int index = 0;

            // The communication type argument is not used; one attribute is created per decoded
            // entry, in sorted key order, with an empty description.
            this.InitializeAttributes();

            IDataFieldAttribute[] dfAttributes = 
                    new IDataFieldAttribute[this.attributes.Count];

            foreach (DictionaryEntry entry in this.attributes) {
                dfAttributes[index++] = new DataFieldAttribute((string)entry.Key, "", false);
            }

            return dfAttributes;
        }

        /// <summary>
        /// Get the Collection of DataFieldAttributeValues defined by this dynamic data definition.
        /// </summary>
        /// <param name="communicationTypeID">Communication Type</param>
        /// <returns>An array of DataFieldAttributeValue instances.</returns>
        public IDataFieldAttributeValue[] DataFieldAttributeValues(int communicationTypeID) {
            IDataFieldAttributeValue[] dfAttributeValues = null;
            string rVal;
            string separatorToken = "";
            bool isReflected = false;
                        
            // Each decoded entry becomes a string-typed value with its stored text as the raw
            // value, a null display value, the reflected flag from reflectedAttributes and the
            // separator from autoFormatedAttributes; the communication type argument is not used.
            this.InitializeAttributes();

            if (this.attributes != null) {
                int index = 0;
                dfAttributeValues = new IDataFieldAttributeValue[this.attributes.Count];

                foreach (DictionaryEntry entry in this.attributes) {
                    if (entry.Value != null) {
                        rVal = entry.Value.ToString();
                    }
                    else {
                        rVal = null;
                    }

                    if ((this.reflectedAttributes != null) &&
                            this.reflectedAttributes.Contains((string)entry.Key)) {
                        isReflected = true;
                    }
                    else {
                        isReflected = false;
                    }

                    // Keys are already lowercased by the decoder, matching the names under which
                    // the side tables were filled.
                    separatorToken = this.GetSeparatorToken(entry.Key.ToString());

                    dfAttributeValues[index++] = new DataFieldAttributeValue((string)entry.Key, "", false,
                            rVal, null, TypeCode.String, true, isReflected, separatorToken);
                }
            }

            return dfAttributeValues;
        }

        /// <summary>
        /// Get the value for the named attribute, defined by this dynamic data definition.
        /// </summary>
        /// <param name="attributeName"></param>
        /// <returns>If the attribute name is found then the value is returned; otherwise null is returned.</returns>
        public string AttributeValue(string attributeName) {
            this.InitializeAttributes();

            // The name is lowercased to match the decoded keys. For "datatype" a known ValueType
            // wins and Type.ToString() is returned, e.g. "System.Int32", instead of the stored
            // text; unknown names give null.
            string attribName = attributeName.ToLower();

            if (attribName == "datatype") {
                Type t = this.ValueType;
                if (t != null) {
                    return t.ToString();
                }
            }

            if (!this.attributes.ContainsKey(attribName)) {
                return null;
            }

            return this.attributes[attribName].ToString();
        }

        /// <param name="format"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">
        /// <b>System.ArgumentException</b> - Invalid <i>format</i> input parameter value. 
        /// Valid values are: "XML". <p></p>
        /// </exception>
        public string ToString(string format) {
            // Only "xml", in any case, is accepted. SourceDefinitionID holds the number, which the
            // parser takes through its integer path, DataType holds Type.Name such as "Int32",
            // which matches the "int" prefix, and the reference string is embedded as raw markup
            // that the parser reads back with InnerXml.
            if (format.ToLower() == "xml") {
                StringBuilder sb = new StringBuilder();

                sb.Append("<DynamicDefinition>\n");
                sb.AppendFormat("<ID>{0}</ID>\n", this.dynDataID);
                sb.AppendFormat("<SourceDefinitionID>{0}</SourceDefinitionID>\n", 
                        this.dynamicDataSourceDefID);
                sb.AppendFormat("<SubSourceDefinitionID>{0}</SubSourceDefinitionID>\n", 
                        this.subDataSourceDefID);

                // Data value type, int/string/double.
                Type t = this.ValueType;

                if (t != null) {
                    sb.AppendFormat("<DataType>{0}</DataType>\n", t.Name);
                }

                if (this.ident != null) {
                    sb.AppendFormat("<Identification>{0}</Identification>\n", this.ident);
                }

                sb.AppendFormat("<DataReferenceString>{0}</DataReferenceString>\n", this.dataReferenceStr);
                sb.Append("</DynamicDefinition>");

                return sb.ToString();
            }
            else {
                throw new ArgumentException("'" + format + "' is an unsupported Format. Valid Formats: 'XML'.", "format");
            }
        }

        /// <summary>
        /// Default ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Writes the brace layout. ID 5, source "Src" with ID 12, sub-source 0, Int32 and
            // reference "<x/>" give {5,"Src::12",0,integer,<x/>}, which has four commas before
            // '<', so parsing reads the sub-source slot as 0. With no value type the slot holds a
            // single space.
            string valueType = " ";

            Type t = this.ValueType;
            if (t != null) {
                valueType = t.Name;
                if (this.ValueType == typeof(System.Int32)) {
                    valueType = "integer";
                }
                else if (this.ValueType == typeof(System.Double)) {
                    valueType = "double";
                }
                else if (this.ValueType == typeof(System.String)) {
                    valueType = "string";
                }
            }

            string srcDefn = null;

            // Without a name only the number is written; with one, the quoted name::id pair lets
            // ConvertSourceDefinitionIdentifier fall back to the ID when the name is not found.
            if (string.IsNullOrEmpty(this.dynamicDataSourceDefName)) {
                srcDefn = this.dynamicDataSourceDefID.ToString();
            }
            else {
                srcDefn = string.Format("\"{0}::{1}\"", this.dynamicDataSourceDefName, 
                        this.dynamicDataSourceDefID); 
            }

            StringBuilder sb = new StringBuilder();                    
            sb.Append("{");

            sb.AppendFormat("{0},{1},{2},{3},{4}", 
                    this.dynDataID, srcDefn, this.subDataSourceDefID, valueType,
                    this.dataReferenceStr);

            sb.Append("}");

            return sb.ToString();
        }

        /// <summary>
        /// To string which replaces the tagname with tok characters.
        /// </summary>
        /// <returns></returns>
        public string ToXmlString() {
            // Same value type naming as ToString(), but the source is written as its ID only and
            // the reference string is re-serialised through XmlDocument, so it must be a
            // well-formed document with a single root or LoadXml throws.
            string valueType = " ";

            Type t = this.ValueType;
            if (t != null) {
                valueType = t.Name;
                if (this.ValueType == typeof(System.Int32)) {
                    valueType = "integer";
                }
                else if (this.ValueType == typeof(System.Double)) {
                    valueType = "double";
                }
                else if (this.ValueType == typeof(System.String)) {
                    valueType = "string";
                }
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(this.dataReferenceStr);

            string xpath;

            xpath = "//tag";
            // Only the first "tag" element is visited; assigning each child's InnerText back to it
            // replaces any markup inside that child with its plain text.
            XmlNode node = xmlDoc.SelectSingleNode(xpath);

            if (node != null) {
                foreach (XmlNode subNode in node.ChildNodes) {
                    string tok = subNode.InnerText;
                    subNode.InnerText = tok;
                }
            }

            string xmlStr = xmlDoc.OuterXml;                    

            StringBuilder sb = new StringBuilder();                    
            sb.Append("{");

            sb.AppendFormat("{0},{1},{2},{3},{4}", this.dynDataID, this.dynamicDataSourceDefID,
                    this.subDataSourceDefID, valueType, xmlStr);

            sb.Append("}");

            return sb.ToString();
        }

        /// <summary>
        /// Default HashCode.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode() {

            // The hash covers the source ID, the sub-source ID and every decoded name/value pair
            // in sorted order, e.g. "SourceID:12 SubSourceID:0 msg.Hi;"; ID, identifier and value
            // type do not take part.
            StringBuilder sb = new StringBuilder();
            this.InitializeAttributes();

            sb.AppendFormat("SourceID:{0} ", this.dynamicDataSourceDefID);
            sb.AppendFormat("SubSourceID:{0} ", this.subDataSourceDefID);

            foreach (DictionaryEntry entry in this.attributes) {
                sb.AppendFormat("{0}.{1};", entry.Key, entry.Value);
            }

            return sb.ToString().GetHashCode();
        }

        /// <summary>
        /// Default Equals.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj) {
            // Equality compares these hash codes for any DynamicDefinition, so definitions with
            // different IDs but the same source, sub-source and attributes are equal; objects of
            // other types never are.
            if (obj is DynamicDefinition) {
                if (obj.GetHashCode() == this.GetHashCode()) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determine if the specified IDynamicDefinition defines the same attribute configuration.
        /// </summary>
        /// <param name="definition"></param>
        /// <returns></returns>
        public bool IsSameDefinition(IDynamicDefinition definition) {
            // Delegates to Equals, so only DynamicDefinition instances can match, including the
            // derived variants.
            return this.Equals(definition);
        }

        /// <exception cref="System.InvalidOperationException">
        /// <b>System.InvalidOperationException</b> - 
        /// Type mismatch between the definition value type and the configured value type.<p></p> 
        /// </exception>
        protected void ValidateDataType() {
            // Only checks when DefinitionValueType is non-null. Because ValueType falls back to
            // DefinitionValueType itself, a mismatch comes only from an explicit configValueType
            // or a datatype attribute, e.g. datatype "string" against a DefinitionValueType of
            // Int32.
            if (this.DefinitionValueType != null) {
                Type valType = this.ValueType;

                if (valType != null) {
                    if (this.ValueType != this.DefinitionValueType) {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("The Definition Value Type of '{0}' does not match the configured Values Type of '{1}'.",
                                this.DefinitionValueType, this.ValueType
                                );
                        throw new InvalidOperationException(sb.ToString());
                    }
                }
                else {
                    throw new InvalidOperationException("The ValueType property returned a NULL.");
                }
            }
        }
        #endregion
                
        /// <summary>
        /// Create a copy of this instance.
        /// </summary>
        /// <returns>A copy of this instance.</returns>
        public virtual IDynamicDefinition Clone() {
            // Call copy constructor.
            return new DynamicDefinition(this);
        }
                
        /// <summary>
        /// Returns the tok separator recorded for the attribute, or null when it has none. The
        /// table is filled only by decoding, so it stays empty until InitializeAttributes has run,
        /// and names must be lowercase to match.
        /// </summary>
        public string GetSeparatorToken(string attributeName) {
            string separatorToken = null;

            if ((this.autoFormatedAttributes != null) &&
                    this.autoFormatedAttributes.Contains(attributeName)) {
                separatorToken = this.autoFormatedAttributes[attributeName] as string;
            }

            return separatorToken;
        }

        #region - Member Variables -
        /// <summary>
        /// Shared log4net logger; whether Info is enabled also decides whether validation errors
        /// are built when no exception list is supplied.
        /// </summary>
        private static readonly log4net.ILog diagnosticLog =
                log4net.LogManager.GetLogger(typeof(DynamicDefinition));
        #endregion
    }
    #endregion

}
